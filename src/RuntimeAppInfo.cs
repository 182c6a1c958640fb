/*
 * Tells which build type and platform the game runs as. The build type comes from the game
 * object's name, which must match an enum member exactly. The first match is cached along with
 * Application.platform. The getters run Init themselves, so they return cached values even before
 * Awake.
 */
using System;
using UnityEngine;

public class RuntimeAppInfo : MonoBehaviour {

    #region Do not remove, this for dynamic enum pars
    public enum Type
    {
        IPhone_Lite,
        IPhone_Pro,
        IPhone_HD,
        IPhone_HD_Pro,

        Android,
        Android_Pro,

        Developer_iPhone,
        Developer_iPad,
        Developer_Android,
        Developer_iPhonePro,
        Developer_iPadPro,
        Developer_AndroidPro
    }
    #endregion

    [SerializeField]
    private Type typeCache;
    [SerializeField]
    private RuntimePlatform platformCache;

    public Type type { get { Init(); return typeCache; } }
    public RuntimePlatform platform { get { Init(); return platformCache; } }

    private static RuntimeAppInfo runtimeAppInfo = null;
    /// <summary>
    /// Shared by all instances, so after the first Init any other instance returns its serialized
    /// caches unchanged.
    /// </summary>
    private static bool isInit = false;

    private void Awake()
    {
        if(runtimeAppInfo != null)
        {
            DestroyImmediate(gameObject);
            return;
        }
        runtimeAppInfo = this;

        Init();
    }

    private void OnDestroy()
    {
        if (runtimeAppInfo != this)
            return;
        runtimeAppInfo = null;
        isInit = false;
    }

    private void Init()
    { 
        if (isInit)
            return;
    
        foreach(Type t in Enum.GetValues(typeof(Type)))
        {
            // With no match, typeCache keeps its serialized value.
            if(name.Equals(Enum.GetName(typeof(Type), t)))
            {
                typeCache = t;
                break;
            }
        }
        platformCache = Application.platform;
    isInit = true;
    }
}
