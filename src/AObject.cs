using UnityEngine;

/// <summary>
/// Base of the objects placed in a level, such as areas.
/// </summary>
public class AObject : MonoBehaviour
{
}
