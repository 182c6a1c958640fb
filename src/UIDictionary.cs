using UnityEngine;

/// <summary>
/// A view holding a set of item views.
/// </summary>
public class UIDictionary : UIView
{
}
