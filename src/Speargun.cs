using UnityEngine;

/// <summary>
/// The speargun in its box at the start of a level.
/// </summary>
public class Speargun : MonoBehaviour
{
    public GameObject prefab;
}
