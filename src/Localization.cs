/// <summary>
/// The language the game shows.
/// </summary>
public class Localization
{
    public static Language.Type Language;
}
