using UnityEngine;

/* 
 * Level-RestartInEditMode - play laser sound before countdown and pause music
 * Parameters: clip - SoundManager enum value
 *             usePause - pause effect after sound
 *             useLoop - loop effect after sound
 */
public class SoundDecorator : Decorator
{
    
    public SoundManager.Clip clip;
    public bool usePause;
    public bool useLoop;
    /// <summary>
    /// Static, so every SoundDecorator shares one AudioSource; a later clip replaces the one
    /// playing.
    /// </summary>
    static AudioSource audioSource;

    protected override void Job(MenuController mc)
    {
        PlaySound();
        // Background music is paused whenever this decorator runs, whatever usePause is set to.
        SoundManager.Instance.PauseBackground(true);
    }

    //play sound with parameters
    void PlaySound()
    {
        // The AudioSource is created lazily on the DisabledGameData object the first time any
        // decorator plays.
        if (audioSource == null)
            audioSource = GameData.Instance.GetComponentInParent<DisabledGameData>().gameObject.AddComponent<AudioSource>();

        SoundManager.Instance.PlayClip(clip, audioSource, useLoop);

        if (usePause)
            audioSource.Pause();
    }
}
