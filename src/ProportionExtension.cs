/// <summary>
/// GetRatioByType gives the share of the view's width that a screen proportion leaves over beside
/// the narrowest one, 4x3: 1 - (4/3) / aspect. 4x3 gives 0, the whole view, and so does FREE,
/// which has no set aspect.
/// </summary>
public static class ProportionExtension
{
    public static float GetRatioByType(this ScreenInfo.Proportion proportion)
    {
        switch (proportion)
        {
            case ScreenInfo.Proportion.PROP_3x2:
                return 1f - (4f / 3f) / (3f / 2f);
            case ScreenInfo.Proportion.PROP_iPhone5:
                return 1f - (4f / 3f) / (1136f / 640f);
            default:
                return 0f;
        }
    }
}
