/// <summary>
/// A unit of work run through Job, which IControllable objects can add or remove.
/// </summary>
public interface IBehavior
{
  void Job ();
}
