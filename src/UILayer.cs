using UnityEngine;

/// <summary>
/// A layer of the UI that a menu screen draws on.
/// </summary>
public class UILayer : MonoBehaviour
{
}
