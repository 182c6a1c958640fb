/*
 * UI element with a progress value that subclasses can override.
 */
using UnityEngine;

public class UIProgressBar : UIElement
{
    private float currentProgress;

    public virtual float progress {  set { } }
}
