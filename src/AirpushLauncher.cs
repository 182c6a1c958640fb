/*
 * Lists ad kinds in AdType and keeps a static current instance, a call delay, an array of Actions
 * and the inspector-set list of kinds to show. ShowAd is the static entry point.
 */
using System;
using UnityEngine;

public class AirpushLauncher : MonoBehaviour
{
    AirpushAds ads;
    public static AirpushLauncher current;
    public float adCallDelay;
    Action[] callableAds;
    public AdType[] adsToShow;

    public enum AdType : int
    {
        PUSH_NOTIFICATION,
        LANDING_PAGE,
        APP_WALL,
        DIALOG_AD,
        ICON_AD,
        SMART_WALL,
        EMPTY,
        /// <summary>
        /// Its value, 7, equals the number of members above it.
        /// </summary>
        AD_TYPES_COUNT,
    }

    public static void ShowAd(AdType adType)
    {
    }

    void SetupCallableAds()
    {
    }

    void Start()
    {
    }

    void OnDestroy()
    {
    }

    void ShowAdInternal(AdType ad)
    {
    }
}
