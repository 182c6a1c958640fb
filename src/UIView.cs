using UnityEngine;

/// <summary>
/// A UI element that can be shown and hidden.
/// </summary>
public class UIView : UIElement
{
    public Transform mTrans { get { return transform; } }

    public virtual bool show { set { gameObject.SetActive(value); } }
}
