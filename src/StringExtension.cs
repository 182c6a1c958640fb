/// <summary>
/// Equate compares two strings ordinally.
/// </summary>
public static class StringExtension
{
    public static bool Equate(this string a, string b)
    {
        return string.Equals(a, b);
    }
}
