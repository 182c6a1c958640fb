/*
 * Records the screen proportion and texture quality for this build and applies that quality to
 * materials. The proportion comes from the game object's name when it equals an enum member, and
 * quality is only ever the serialized value. Init runs once per instance, from Awake or from the
 * first getter. It also calls SetTextures, which sets each listed material's main texture to the
 * texture paired with the current quality.
 */
using UnityEngine;

public class ScreenInfo : MonoBehaviour
{
    public enum Proportion
    {
        FREE,
        PROP_4x3,
        PROP_3x2,
        PROP_iPhone5
    }

    #region Do not remove, this for dynamic enum pars
    public enum Quality
    {
        Usual,
        HD,
        Retina
    }
    #endregion

    private static ScreenInfo screenInfo;

    [SerializeField]
    private Proportion proportionCache;
    [SerializeField]
    private Quality qualityCache;

    /// <summary>
    /// Per instance, unlike RuntimeAppInfo's static flag.
    /// </summary>
    private bool inited;

    public Proportion proportion { get { Init(); return proportionCache; } }
    public Quality quality { get { Init(); return qualityCache; } }

    private void Awake()
    {
        if(screenInfo != null)
        {
            DestroyImmediate(gameObject);
            return;
        }
        screenInfo = this;

        Init();
    }

    private void OnDestroy()
    {
        if (screenInfo == this) screenInfo = null;
    }

    private void Init()
    {
        if (inited)
            return;
    
        foreach (Proportion p in System.Enum.GetValues(typeof(Proportion)))
            if (p.ToString().Equals(name))
            {
                proportionCache = p;
                break;
            }
        SetTextures();
        inited = true;
    }

    /// <summary>
    /// Needs a woken instance, because screenInfo is null until then.
    /// </summary>
    public static Proportion GetCurrentProportion()
    {
        return screenInfo.proportion;
    }

    /// <summary>
    /// Each material listed in the Constants takes the texture listed for the current quality.
    /// </summary>
    public void SetTextures()
    {
        // If several pairs share a quality, the last one listed wins.
        foreach (Constants.MaterialQualityData material in Constants.instance.materialsQualityData)
            foreach (Constants.MaterialQualityData.QualityPairTexture pair in material.data)
                if (pair.key == qualityCache)
                    material.key.mainTexture = pair.data;
    }
}
