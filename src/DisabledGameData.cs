using UnityEngine;

/// <summary>
/// Marks the inactive holder of the level's game data; shared audio sources live on it.
/// </summary>
public class DisabledGameData : MonoBehaviour
{
}
