/*
 * Declares behaviours that do their work in a Job call and report through events, markers for
 * movement interpolation, and fish movement strategies. CheckBehavior gets its candidates from a
 * delegate and offers Saw for found objects. CheckTargetNear holds a predator, its rally point,
 * jaw and target, and exposes TargetNear and TargetLose. EventBehavior holds a bool check behind
 * EventHappened. Each movement strategy puts a new Timer with a short random delay on its rally
 * point's game object, and the subclass's OnDelayEnded receives that timer's completion.
 */
using System;
using System.Collections.Generic;

#region CheckBehavior
/// <summary>
/// Subclasses implement Job. The candidate list is whatever the constructor's delegate returns when
/// it is called, so the caller decides what counts as nearby.
/// </summary>
public abstract class CheckBehavior<T> : IBehavior where T : IGameObject
{
    protected GetAroundObjects getArounfObjects;
    /// <summary>
    /// The object chosen by the last Job, and the transform of the one looking around.
    /// </summary>
    public UnityEngine.Transform target;
    public UnityEngine.Transform transform;
    /// <summary>
    /// Typed to T, so listeners get the found object without a cast.
    /// </summary>
    public event Action<T> Saw;

    public delegate IList<T> GetAroundObjects();

    public CheckBehavior(GetAroundObjects getArounfObjects)
    {
        this.getArounfObjects = getArounfObjects;
    }
    public abstract void Job();
    protected void See(T obj)
    {
    }
}
#endregion

#region CheckTargetNear
/// <summary>
/// Listeners to TargetNear and TargetLose get no arguments, so they must keep their own reference
/// to the target.
/// </summary>
public class CheckTargetNear : IBehavior
{
    private RallyPoint rallyPoint;
    private UnityEngine.Transform target;
    private UnityEngine.Transform jaw;
    private Fish predator;

    public event Action TargetNear;
    public event Action TargetLose;

    public CheckTargetNear(Fish predator, RallyPoint rallyPoint, UnityEngine.Transform jaw, UnityEngine.Transform target)
    {
        this.rallyPoint = rallyPoint;
        this.predator = predator;
        this.target = target;
        this.jaw = jaw;
    }

    public void Job()
    {
    }
}
#endregion

#region EventBehavior
public class EventBehavior : IBehavior
{
    private EventChecker eventCheker;

    public event Action EventHappened;

    /// <summary>
    /// The check is a caller-supplied predicate, and EventHappened carries no data.
    /// </summary>
    public delegate bool EventChecker();

    public EventBehavior(EventChecker eventCheker)
    {
        this.eventCheker = eventCheker;
    }

    public void Job()
    {
    }
}
#endregion

#region MoveInterpolation
#region BezierCurvesInterp
public class BezierCurvesInterp : IMoveInterp
{
}
#endregion

#region ForwardInterp
public class ForwardInterp : IMoveInterp
{
    private UnityEngine.Transform obj;
    public ForwardInterp(UnityEngine.Transform obj)
    {
        this.obj = obj;
    }
}
#endregion

#region LinearInterp
public class LinearInterp : IMoveInterp
{
}
#endregion

#region RallyPointRotInterp
public class RallyPointRotInterp : IMoveInterp
{
    private RallyPoint rallyPoint;

    public RallyPointRotInterp(RallyPoint rallyPoint)
    {
        this.rallyPoint = rallyPoint;
    }
}
#endregion

#region TargetRotInterp
public class TargetRotInterp : IMoveInterp
{
    private UnityEngine.Transform obj;
    public TargetRotInterp(UnityEngine.Transform p)
    {
        obj = p;
    }
}
#endregion
#endregion

#region MovementStrategy
#region FishMovementStrategy
/// <summary>
/// The constructor reaches rallyPoint.gameObject at once, so a rally point with a game object is
/// needed at construction. Every strategy built on the same rally point adds one more Timer to it.
/// </summary>
public abstract class FishMovementStrategy
{
    protected RallyPoint rallyPoint;
    private Timer timer;

    public FishMovementStrategy(RallyPoint rallyPoint)
    {
        this.rallyPoint = rallyPoint;

        timer = rallyPoint.gameObject.AddComponent<Timer>();
        // Random delay of (0.5 + 0.5 * r) * 0.5 with r in [0, 1], so 0.25 to 0.5 seconds; r = 0.5
        // gives 0.375.
        timer.MaxTime = (0.5f + 0.5f * UnityEngine.Random.value) * 0.5f;
        Cout.println(timer.MaxTime);
        // Assignment rather than += leaves this fresh timer with just this strategy's OnDelayEnded
        // override as its completion handler.
        timer.TimerComplete = OnDelayEnded;
    }

    /// <summary>
    /// Gets the finished timer and the frame delta, the shape Timer uses for its completion
    /// callback.
    /// </summary>
    protected abstract void OnDelayEnded(Timer t, float deltaTime);

    public virtual void Stop()
    {
    }
}
#endregion

#region NearPlaceStrategy
public class NearPlaceStrategy : FishMovementStrategy
{
    public NearPlaceStrategy(RallyPoint rallyPoint) : base(rallyPoint)
    {
    }

    protected override void OnDelayEnded(Timer t, float deltaTime)
    {
    }
}
#endregion

#region PursueStrategy
public class PursueStrategy : FishMovementStrategy
{
    private UnityEngine.Transform target;
    private UnityEngine.Transform jaw;
    private bool sweemOut = false;

    public PursueStrategy(RallyPoint rallyPoint) : base(rallyPoint)
    {
    }

    protected override void OnDelayEnded(Timer t, float deltaTime)
    {
    }
}
#endregion

#region RunAwayStrategy
public class RunAwayStrategy : FishMovementStrategy
{
    private float sqrDistance;
    private UnityEngine.Transform danger;

    public RunAwayStrategy(RallyPoint rallyPoint) : base(rallyPoint)
    {
    }

    protected override void OnDelayEnded(Timer t, float deltaTime)
    {
    }
}
#endregion

#region WalkAriundStrategy
public class WalkAriundStrategy : FishMovementStrategy
{
    public WalkAriundStrategy(RallyPoint rallyPoint) : base(rallyPoint)
    {
    }

    protected override void OnDelayEnded(Timer t, float deltaTime)
    {
    }
}
#endregion
#endregion
