/*
 * A CheckBehavior whose Job does nothing; the constructor only hands its delegate to the base.
 */
using UnityEngine;

public class CheckAround<T> : CheckBehavior<T> where T : IGameObject
{
  public CheckAround (GetAroundObjects getArounfObjects) : base (getArounfObjects)
  {
  }

  public override void Job ()
  {
  }
}
