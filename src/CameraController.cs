using UnityEngine;

/// <summary>
/// Moves the camera. With automove on, it moves from the point given to SetAutomove.
/// </summary>
public class CameraController : MonoBehaviour
{
    public bool enableAutomove;
    private Vector3 automoveStart;

    public void SetAutomove(Vector3 start)
    {
        automoveStart = start;
    }
}
