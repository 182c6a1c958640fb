/*
 * Shows a joystick as a background and a stick. UpdateLocation moves the background to the touch
 * point and UpdateStickLocation moves the stick, both in local coordinates.
 */
using UnityEngine;

public class UIJoystickViewMove : UIJoystickView
{
    /// <summary>
    /// Static, so it is shared by all instances; Control.sensitivity writes it.
    /// </summary>
    public static float circleRadius = 0;
    public float radius = 3.9f;
    public float smooth = 0.1f;
    public UIView background;
    public UIView stick;
    public bool hideBackground = true;
    private void Start()
    {
    }
    private void FixedUpdate()
    {
    }
    public override void UpdateLocation(Vector3 point)
    {
        // hideBackground hides the background; false leaves it shown.
        background.gameObject.SetActive(!hideBackground);
        background.mTrans.localPosition = point;
    }

    public override void UpdateStickLocation(Vector3 vector)
    {
        stick.mTrans.localPosition = vector;
    }
    public override void ResetLocation()
    {
    }
}
