using UnityEngine;

/// <summary>
/// Puts the translation held in localData on this object.
/// </summary>
public class GOLocalization : MonoBehaviour
{
    public LocalizationData localData;
}
