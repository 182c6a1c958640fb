/*
 * Holds the game's shared settings: string keys and separators, several of them used with
 * PlayerPrefs, plus inspector-set defaults and per-build lookup tables. Most tables are arrays of
 * small serializable classes. Each one pairs a key, such as a build type, screen proportion or
 * level type, with its data. Awake keeps only the first instance as the static one, and other
 * classes reach it as Constants.instance.
 */
using System;
using UnityEngine;

public partial class Constants : MonoBehaviour
{
    /// <summary>
    /// Callers split on the first character only, as Burse does with seporator[0], so only that
    /// character acts as the separator.
    /// </summary>
    public const string seporator = ":";
    /// <summary>
    /// Statistic.unpacking splits saved results on the first character of this one.
    /// </summary>
    public const string subSeporator = ";";

    public const string PARAM = "Param";
    public const string RESUME = "Resaume0";
    public const string DIFFICULTY = "Difficulty";
    public const string IS_FREE = "IsFree";
    public const string TUTORIAL = "Tutorial";
    public const string MUTE = "Mute";
    public const string VIBRATION = "Vibration";
    public const string CONTROL = "Control";
    public const string ACCELEROMETER = "Accelerometer";
    public const string LOCATION_CHOOSE = "LocationChoose";
    public const string SENSITIVITY = "Sensitivity";
    public const string RECOMMENDATION = "Recommendation";
    public const string LOADING_INFO = "loadingInfo";
    public const string BONUS = "bonus";
    public const string HIGHSCORE = "Highscore";
    public const string FIRST_TIME = "FirstTime";
    public const string ADS = "ADs";
    public const string ITEMS = "ItemsStore";
    public const string LANGUAGE = "Language";
    public const string BURSE = "Burce";
    public const string ACHIEVEMENTS = "Achievements";
    /// <summary>
    /// Used as a prefix: Burse reads an achievement's saved count under this string followed by the
    /// achievement's name.
    /// </summary>
    public const string ACHIEVEMENTS_CONTROLLER = "AchievementsController";
    /// <summary>
    /// Used as a prefix: a bought location is saved under this string followed by its level name.
    /// </summary>
    public const string LEVEL_ACCESS = "LevelAccess";

    [SerializeField]
    private DeviceOrientation defaultOrientationValue;
    [SerializeField]
    private Control.Type defaultControlValue;
    [SerializeField]
    private string defaultBundleIDValue;
    [SerializeField]
    private string developer;
    [SerializeField]
    public string moreGameAndroidURLValue;
    [SerializeField]
    private string moreGameIOSURLFormat;

    [SerializeField]
    private float defaultSensitivityValue;
    [SerializeField]
    private string numFormatValue;
    [SerializeField]
    private RuntimeAppInfoPairString[] itemSuffixValues;
    /// <summary>
    /// Runs the other way from its neighbours: a bundle id string is the key and the build type the
    /// data.
    /// </summary>
    [SerializeField]
    private StringPairRuntimeAppInfo[] bundleIDValues;
    /// <summary>
    /// The key of RuntimeAppInfoPairQuality is an int, not a build type, despite the class name.
    /// </summary>
    [SerializeField]
    private RuntimeAppInfoPairQuality[] qualityValues;
    [SerializeField]
    private RuntimeAppInfoPairProportion[] proportionValues;
    [SerializeField]
    private ProportionPairInt[] sceneOffsetValues;
    [SerializeField]
    private LevelTypePairBool[] defaultLevelUnlockStateValue;
    [SerializeField]
    private SystemLanguagePairString[] languageResurceFilesValues;
    [SerializeField]
    private int proBonusMonyValue;
    [SerializeField]
    private float gameSpeedFactorValue;
    [SerializeField]
    private RuntimeAppInfoPairLableState[] logoLableStateValues;
    /// <summary>
    /// ScreenInfo.SetTextures reads these through materialsQualityData to give each listed material
    /// the texture for the current quality.
    /// </summary>
    [SerializeField]
    private MaterialQualityData[] materialsQualityDataValues;

    [SerializeField]
    private FacebookMethodsPairStringParams[] facebookParamsValue;
    [SerializeField]
    private string facebookAndroidAppIDValue;
    [SerializeField]
    private string facebookIOSAppIDValue;

    [SerializeField]
    private SystemLanguage[] supportedLanguagesValues;

    [SerializeField]
    private RuntimeAppInfoPairAdMobParams[] adMobParamsValue;

    [SerializeField]
    private RuntimeAppInfoPairInneraciveParams[] inneractiveParamsValue;

    [SerializeField]
    private RuntimeAppInfoPairOpenFeintParams[] openfeintParamsValue;
    [SerializeField]
    private LevelTypePairString[] openFeintLeaderboardsValue;

    [SerializeField]
    private string openFeintHighScoresLeaderboardValue;
    [SerializeField]
    private StringPairString[] ofAchivementsValue;

    [SerializeField]
    private string androidPublicKeyValue;

    /// <summary>
    /// Fields never use Pair directly. Each closed subclass below fixes both types, so the field
    /// has a concrete serializable class.
    /// </summary>
    [Serializable]
    public class Pair<Key, Data>
    {
        public Key key;
        public Data data;
    }

    /// <summary>
    /// Not a Pair: it holds one material with a list of per-quality textures, and ScreenInfo
    /// applies the texture whose key matches its quality.
    /// </summary>
    [Serializable]
    public class MaterialQualityData
    {
        public Material key;
        public QualityPairTexture[] data;

        [Serializable]
        public class QualityPairTexture : Pair<ScreenInfo.Quality, Texture>
        { }
    }

    [Serializable]
    public class FacebookMethodsPairStringParams : Pair<Facebook.MethodField, string>
    { }

    [Serializable]
    public class RuntimeAppInfoPairString : Pair<RuntimeAppInfo.Type, string>
    { }

    [Serializable]
    public class StringPairRuntimeAppInfo : Pair<string, RuntimeAppInfo.Type>
    { }

    [Serializable]
    public class RuntimeAppInfoPairStringArray : Pair<RuntimeAppInfo.Type, string[]>
    { }

    [Serializable]
    public class RuntimeAppInfoPairQuality : Pair<int, ScreenInfo.Quality>
    { }

    [Serializable]
    public class RuntimeAppInfoPairProportion : Pair<RuntimeAppInfo.Type, ScreenInfo.Proportion>
    { }

    [Serializable]
    public class RuntimeAppInfoPairLableState : Pair<RuntimeAppInfo.Type, SF2LogoController.LableState>
    { }

    [Serializable]
    public class ProportionPairInt : Pair<ScreenInfo.Proportion, int>
    { }

    [Serializable]
    public class LevelTypePairBool : Pair<Level.Type, bool>
    { }

    [Serializable]
    public class SystemLanguagePairString : Pair<SystemLanguage, string>
    { }

    [Serializable]
    public class AdMobParams
    {
        public string id;
        public AdMobIOS.BannerSize size;
    }

    [Serializable]
    public class RuntimeAppInfoPairAdMobParams : Pair<RuntimeAppInfo.Type, AdMobParams>
    { }

    [Serializable]
    public class InneractiveParams
    {
        public Inneractive.AdPosition position;
        public int width;
        public int height;
    }

    [Serializable]
    public class RuntimeAppInfoPairInneraciveParams : Pair<RuntimeAppInfo.Type, InneractiveParams>
    { }

    [Serializable]
    public class OpenFeintParams
    {
        public string id;
        public string name;
        public string key;
        public string secret;
    }

    [Serializable]
    public class RuntimeAppInfoPairOpenFeintParams : Pair<RuntimeAppInfo.Type, OpenFeintParams>
    { }

    [Serializable]
    public class LevelTypePairString : Pair<Level.Type, string>
    { }

    [Serializable]
    public class StringPairString : Pair<string, string>
    { }

    public bool useGree;
    public string multiplayerServerIP;
    public int multiplayerPort;
    /// <summary>
    /// Public, so it is serialized and can be set without firing OnMultiplayerToggle. isMultiplayer
    /// is the path that notifies.
    /// </summary>
    public bool _isMultiplayer;
    public bool isMultiplayerPurchased { set { } }
    /// <summary>
    /// Stores the value, then passes it on. OnMultiplayerToggle is called with no null check, so it
    /// must be assigned before this is set.
    /// </summary>
    public bool isMultiplayer { set { OnMultiplayerToggle((_isMultiplayer = value)); } }
    public Action<bool> OnMultiplayerToggle;
    public bool showMoreGames;

    private static Constants constants;

    /// <summary>
    /// The first instance to wake takes the static slot. Any later one destroys its whole game
    /// object at once, not only this component.
    /// </summary>
    private void Awake()
    {
        if (constants != null)
        {
            DestroyImmediate(gameObject);
            return;
        }
        constants = this;
    }

    private void OnDestroy()
    {
        // Only the registered instance clears the slot, so destroying a rejected duplicate leaves
        // the first one in place.
        if (constants == this) constants = null;
    }
}
