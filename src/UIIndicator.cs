using UnityEngine;

/// <summary>
/// A view with a state: enabled, disabled or hidden.
/// </summary>
public class UIIndicator : UIView
{
    public const int STATE_HIDE = -1;
    public const int STATE_ENABLE = 0;
    public const int STATE_DISABLE = 1;

    private int currentState;

    /// <summary>
    /// STATE_HIDE hides the indicator; any other state shows it.
    /// </summary>
    public int state
    {
        set
        {
            currentState = value;
            gameObject.SetActive(value != STATE_HIDE);
        }
    }
}
