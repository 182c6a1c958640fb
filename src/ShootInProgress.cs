using System;
using UnityEngine;

/// <summary>
/// Tells its listeners that the local player shoots: the shot it comes with is in progress.
/// </summary>
public class ShootInProgress : MonoBehaviour
{
    public static event Action OnPlayerShoot;

    private void Awake()
    {
        if (OnPlayerShoot != null)
            OnPlayerShoot();
    }
}
