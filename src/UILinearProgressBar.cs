/*
 * Progress bar that requires a MutablePlaneEditor on the same object and adds an alpha setter.
 */
using UnityEngine;

[RequireComponent(typeof(MutablePlaneEditor))]
public class UILinearProgressBar : UIProgressBar
{
    public float progressValue;
    private MutablePlaneEditor meshEditorSource;

    public override float progress {set { } }
    public virtual float alpha { set { } }
}
