using UnityEngine;

/// <summary>
/// Accelerometer control. position is the device tilt taken as the rest position.
/// </summary>
public class UIAccelerometer : UIElement
{
    private Vector3 restPosition;

    public Vector3 position { set { restPosition = value; } }
}
