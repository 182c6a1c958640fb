using UnityEngine;

public abstract class TextProcessor: MonoBehaviour
{
    /// <summary>
    /// Each processor can hold a reference to another one, so several can be chained.
    /// </summary>
    public TextProcessor textProcessor;

    /// <summary>
    /// Subclasses return the processed text for the given view.
    /// </summary>
    protected abstract string Run(UITextView uitv, string text);
}
