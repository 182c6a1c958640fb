/// <summary>
/// The languages of the game.
/// </summary>
public class Language
{
    public enum Type
    {
        english,
        portuguese
    }
}
