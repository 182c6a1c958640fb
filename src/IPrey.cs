/// <summary>
/// A damageable watcher whose Scarry call takes the predator involved.
/// </summary>
public interface IPrey : IDamageable, IWatcher
{
  void Scarry (IPredator predator);
}
