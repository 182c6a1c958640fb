using UnityEngine;

/// <summary>
/// Translated data of an object. LangChanged applies the current language.
/// </summary>
public class LocalizationData : MonoBehaviour
{
    /// <summary>
    /// The object's text in each language, indexed by Language.Type.
    /// </summary>
    public string[] texts;

    /// <summary>
    /// Puts the text for Localization.Language on this object's TextMesh.
    /// </summary>
    public void LangChanged()
    {
        GetComponent<TextMesh>().text = texts[(int)Localization.Language];
    }
}
