using UnityEngine;

public class CheckAround<T> : CheckBehavior<T> where T : IGameObject
{
  /// <summary>
  /// Empty, so running this behaviour leaves target unchanged.
  /// </summary>
  public override void Job ()
  {
  }
}
