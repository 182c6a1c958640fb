/*
 * Adapts an AdMobIOS banner to the ADManager.AD contract, adding what an orientation-aware banner
 * needs.
 */
using System.Collections.Generic;
using UnityEngine;

public class AdMobIOSAdapter : ADManager.AD
{
    AdMobIOS admob;
    /// <summary>
    /// Besides the banner, the adapter keeps a Timer, a show flag, the last DeviceOrientation and a
    /// string-to-string map of orientation names.
    /// </summary>
    Timer rotationTimer;
    bool showFlag;
    DeviceOrientation lastOrientation;
    Dictionary<string, string> orientationPseudonyms;

    DeviceOrientation orientation
    {
        set
        {
        }
    }

    public override Vector2 position
    {
        set
        {
        }
    }

    public override Vector2 size
    {
        set
        {
        }
    }

    void OnDestroy()
    {
    }

    protected override void OnCreate()
    {
    }

    protected override void Show(bool show)
    {
    }

    void OnTimerTick(Timer timer, float deltaTime)
    {
    }
}
