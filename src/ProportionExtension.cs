/// <summary>
/// GetRatioByType gives the share of the view that a screen proportion leaves over. No
/// proportion's share is known yet, so each gives 0, the whole view.
/// </summary>
public static class ProportionExtension
{
    public static float GetRatioByType(this ScreenInfo.Proportion proportion)
    {
        return 0f;
    }
}
