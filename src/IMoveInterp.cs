using UnityEngine;

/// <summary>
/// Base of the movement interpolators that GODriver drives. A path runs from one value to
/// another; speed is the time the move takes.
/// </summary>
public class IMoveInterp : MonoBehaviour
{
    protected Vector3 from;
    protected Vector3 to;
    protected float time;

    public float speed { set { time = value; } }

    public void CreateNewPathImmediately(Vector3 from, Vector3 to)
    {
        this.from = from;
        this.to = to;
    }
}
