/// <summary>
/// The level a resumed game goes back to.
/// </summary>
public class Resumeble
{
    public static Level.Type resumeble;
}
