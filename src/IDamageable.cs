/// <summary>
/// A game object that Hit strikes, given the predator and a damage amount, returning a bool.
/// </summary>
public interface IDamageable : IGameObject
{
  bool Hit (IPredator predator, float damage);
}
