using UnityEngine;

/// <summary>
/// The point a fish swims about; its movement strategies put their timers on this object.
/// </summary>
public class RallyPoint : MonoBehaviour
{
}
