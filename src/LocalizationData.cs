using UnityEngine;

/// <summary>
/// Translated data of an object. LangChanged applies the current language.
/// </summary>
public class LocalizationData : MonoBehaviour
{
    public void LangChanged()
    {
    }
}
