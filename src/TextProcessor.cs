using UnityEngine;

public abstract class TextProcessor: MonoBehaviour
{
    /// <summary>
    /// Each processor can hold a reference to another one, so several can be chained.
    /// </summary>
    public TextProcessor textProcessor;

    /// <summary>
    /// Subclasses return the processed text for the given view; by default the text goes on to
    /// the next processor of the chain.
    /// </summary>
    protected virtual string Run(UITextView uitv, string text)
    {
        return textProcessor != null ? textProcessor.Run(uitv, text) : text;
    }
}
