using System;
using UnityEngine;

public class UIDynamicJoystick : UIView, UIEvent
{
    public UIJoystickViewMove view;
    bool isFocused;

    /// <summary>
    /// Each event starts with an empty delegate, so raising it needs no null check.
    /// </summary>
    public event Action<UIDynamicJoystick, Vector2> onTouchBegan = delegate { };
    public event Action<UIDynamicJoystick, Vector2> onTouchMoved = delegate { };
    public event Action<UIDynamicJoystick, Vector2> onTouchEnded = delegate { };

    public override bool show { set { } }

    void OnDrawGizmos()
    {
    }
}
