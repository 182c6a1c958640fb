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

    /// <summary>
    /// The joystick appears where a touch begins, so while it is shown it takes any touch.
    /// </summary>
    public bool Contains(Ray ray)
    {
        return gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Passes a touch at the ray's screen point on to the listeners; a touch that began here keeps
    /// the focus until it ends.
    /// </summary>
    public bool SetEvent(TouchPhase touchPhase, Ray ray)
    {
        Vector2 point = new Vector2(ray.origin.x, ray.origin.y);
        if (touchPhase == TouchPhase.Began)
        {
            isFocused = true;
            onTouchBegan(this, point);
        }
        else if (!isFocused)
            return false;
        else if (touchPhase == TouchPhase.Ended || touchPhase == TouchPhase.Canceled)
        {
            isFocused = false;
            onTouchEnded(this, point);
        }
        else
            onTouchMoved(this, point);
        return true;
    }

    void OnDrawGizmos()
    {
    }
}
