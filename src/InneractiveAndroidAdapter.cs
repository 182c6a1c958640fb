/*
 * Adapts an Inneractive banner object to the ADManager.AD contract by implementing Show and the
 * position and size setters.
 */
using UnityEngine;

public class InneractiveAndroidAdapter : ADManager.AD
{
    Inneractive inneractive;

    public override Vector2 position
    {
        set
        {
        }
    }

    public override Vector2 size
    {
        set
        {
        }
    }

    void OnDestroy()
    {
    }

    protected override void OnCreate()
    {
    }

    protected override void Show(bool show)
    {
    }
}
