using UnityEngine;

/// <summary>
/// Base of every element drawn by the game's UI.
/// </summary>
public class UIElement : MonoBehaviour
{
}
