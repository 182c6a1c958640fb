using System;
using UnityEngine;

/// <summary>
/// Tells its listeners that the local player shoots.
/// </summary>
public class ShootInProgress : MonoBehaviour
{
    public static event Action OnPlayerShoot;
}
