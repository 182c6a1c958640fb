/// <summary>
/// GetRatioByType gives the share of the view that a screen proportion leaves over.
/// </summary>
public static class ProportionExtension
{
    public static float GetRatioByType(this ScreenInfo.Proportion proportion)
    {
        return 0f;
    }
}
