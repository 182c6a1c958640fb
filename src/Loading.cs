using UnityEngine;

/// <summary>
/// The Loading scene. threadLevel names the level it loads.
/// </summary>
public class Loading : MonoBehaviour
{
    public static string threadLevel;
}
