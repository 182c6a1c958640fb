using UnityEngine;

/// <summary>
/// Prints a value to the log.
/// </summary>
public class Cout
{
    public static void println(object value)
    {
        Debug.Log(value);
    }
}
