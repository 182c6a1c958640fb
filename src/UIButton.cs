using UnityEngine;

/// <summary>
/// A pressable view. eState selects how the button is drawn, active or not.
/// </summary>
public class UIButton : UIView
{
    private int state;

    public int eState { set { state = value; } }
}
