using UnityEngine;

/// <summary>
/// A view that shows text.
/// </summary>
public class UITextView : UIView
{
    public string text;
}
