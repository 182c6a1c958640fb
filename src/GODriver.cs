using System;
using UnityEngine;

/* 
 * Moves GameObject over scene by any interpolation
 * Parameters: move - position interpolation
 *             rotation - rotation interpolation
 *             target - gameobject to move
 *             node - first position of current path
 */
public class GODriver : MonoBehaviour
{
    //interpolation components
    public IMoveInterp move;
    public IMoveInterp rot;
    
    //element with path components
    public Transform target;
    public ElementPath node;
    ElementPath nextNode;
    Timer arrival;  //countdown of the move under way, null while none is

    public event Action<GODriver> MoveStoped;

    void Awake()
    {
        // All three references have to be set in the inspector before anything moves.
        Assert.Check(move != null);
        Assert.Check(rot != null);
        Assert.Check(target != null);
    }

    //follows the scene clock from the start until destroyed
    void Start()
    {
        Timer.TickTimerEvent += OnTimerTick;
    }

    void OnDestroy()
    {
        Timer.TickTimerEvent -= OnTimerTick;
    }

    //set first path position
    public void MoveToPointImmediately(ElementPath path)
    {
        move.CreateNewPathImmediately(target.position, path.transform.position);
        rot.CreateNewPathImmediately(target.rotation.eulerAngles, path.transform.rotation.eulerAngles);
    }
    
    //set next path position and goes to it
    public void MoveToPoint(ElementPath path, float time)
    {
        // The first call keeps the starting node as nextNode; later ones leave it to OnNodeReached.
        if (nextNode == null)
            nextNode = node;

        // A negative time is clamped to zero before it is stored as the move speed.
        move.speed = Mathf.Max(0, time);
        node = path;
    }

    void OnTimerTick(Timer lt, float deltaTime)
    {
        if (move.enabled && rot.enabled)
        {
            if (node != null && node.pathNode.Length != 0)
                MoveToPoint(node.pathNode[0].GetComponent<ElementPath>(), deltaTime);
            if (arrival == null && nextNode != null && nextNode.pathNode.Length != 0)
            {
               
                // One countdown at a time, as long as the frame's move, fires OnNodeReached once.
                arrival = new Timer(deltaTime);
                arrival.tickEvent += OnNodeReached;
            }
        }
    }

    //update MC and notificate designer that MC has moved
    void OnNodeReached(Timer t)
    {
        // The handler removes itself so each timer reports the node only once.
        t.tickEvent -= OnNodeReached;
        arrival = null;

        // The node reached is where the next move starts.
        nextNode = node;
        if (MoveStoped != null)
        {
            MoveStoped(this);
        }
    }
}
