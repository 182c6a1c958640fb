using UnityEngine;

/// <summary>
/// A view that takes touches.
/// </summary>
public class UITouchPad : UIView
{
}
