/*
 * Job sets target to the child of this transform that lies nearest to it.
 */
using UnityEngine;


public class CheckInRadius<T> : CheckBehavior<T> where T : IGameObject
{
  public CheckInRadius (GetAroundObjects getArounfObjects) : base (getArounfObjects)
  {
  }

  public override void Job ()
  {
    target = null;
    // Children at distances 3, then 1, leave the distance-1 child as target; on a tie the first
    // child stays, and with no children target stays null.
    foreach (Transform child in transform)
      if (target == null || Vector3.Distance (transform.position, child.position) < Vector3.Distance (transform.position, target.position))
        target = child;
  }
}
