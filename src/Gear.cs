using UnityEngine;

/// <summary>
/// The spear's look for each gender, indexed by gender id.
/// </summary>
public class Gear : MonoBehaviour
{
    public Renderer[] gear;
}
