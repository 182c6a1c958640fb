using UnityEngine;

/// <summary>
/// Shows the accelerometer control. mult is static, so one sensitivity applies to every view.
/// </summary>
public class UIAccelerometerView : UIElement
{
    public static float mult = 0;
}
