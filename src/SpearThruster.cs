using UnityEngine;

/// <summary>
/// The spear a player shoots.
/// </summary>
public class SpearThruster : MonoBehaviour
{
    public GameObject prefab;
}
