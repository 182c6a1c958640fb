using UnityEngine;

/// <summary>
/// Controls the local player.
/// </summary>
public class PlayerController : MonoBehaviour
{
    public void Death()
    {
    }
}
