/*
 * Loads levels. Load lets Unlock listeners handle the chosen type, or passes it to
 * AddBoughtLocation when none are attached. It then stores the type's name in Loading.threadLevel
 * and schedules the switch to the Loading scene on the main thread.
 */
using System;
using UnityEngine;

public partial class Level : MonoBehaviour
{
    public enum Type
    {        
        MainMenu = 1,
        Lagoon,
        ShallowWater,
        DeepWater,
        IceWater,
        Dino
    }

    public enum Param
    {
        Level,
        Resume,
        Tutorial,
        Localization
    }

    private static Level level;
    public Type nextLevel;

    public event Action<Level, Type> Unlock;

    /// <summary>
    /// The assignment's value is the chosen type, so resumeLevel's setter picks the language before
    /// Load runs. For example, Resume with a saved Dino loads Dino in Portuguese.
    /// </summary>
    public Param param { set { Load(resumeLevel = value.ToString().Equals(Param.Resume.ToString()) ? Resumeble.resumeble : nextLevel); } }

    public void Load(Type type)
    {
        if (Unlock != null)
        {
            Unlock(this, type);
        }
        else
        {
            AddBoughtLocation(type);
        }
        Loading.threadLevel = type.ToString();
        MainThreadEvents.ScheduleEvent(() =>
            {
                Application.LoadLevel("Loading");
            });
    }

    public Type resumeLevel { set { Localization.Language = value.ToString().Equals(Type.Dino.ToString()) ? Language.Type.portuguese : Language.Type.english; } }

    private void Awake()
    {
        if(level != null)
        {
            DestroyImmediate(gameObject);
            return;
        }
        level = this;
    }

    private void OnDestroy()
    {
        if (level == this) level = null;
    }
}
