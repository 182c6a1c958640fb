using UnityEngine;

/// <summary>
/// A level objective. ResetData clears what a previous player did towards it.
/// </summary>
public class Task : MonoBehaviour
{
    public void ResetData()
    {
    }
}
