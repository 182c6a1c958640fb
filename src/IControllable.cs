/// <summary>
/// A game object that behaviors can be added to and removed from.
/// </summary>
public interface IControllable : IGameObject
{
  void AddBehavior (IBehavior behavior);
  void RemoveBehavior (IBehavior behavior);
}
