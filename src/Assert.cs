using System;

/// <summary>
/// Stops with an error where a condition the code relies on does not hold.
/// </summary>
public class Assert
{
    public static void Check(bool condition)
    {
        if (!condition)
            throw new Exception("Assertion failed");
    }
}
