using UnityEngine;

/// <summary>
/// The trips to a location: count paths, each needing actives[i] progress to light.
/// </summary>
public class LocationInfo : MonoBehaviour
{
    public int count;
    public int[] actives;
}
