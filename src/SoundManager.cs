using UnityEngine;

/// <summary>
/// Plays the game's clips and the background music. clips is indexed by Clip.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public enum Clip
    {
        laser
    }

    public static SoundManager Instance;

    public AudioClip[] clips;
    public AudioSource background;

    private void Awake()
    {
        Instance = this;
    }

    public void PauseBackground(bool pause)
    {
        if (pause)
            background.Pause();
        else
            background.Play();
    }

    public void PlayClip(Clip clip, AudioSource source, bool loop)
    {
        source.clip = clips[(int)clip];
        source.loop = loop;
        source.Play();
    }
}
