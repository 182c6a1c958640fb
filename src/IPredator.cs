/*
 * A damageable watcher that can Bite and Attack a damageable prey.
 */
using UnityEngine;

public interface IPredator : IDamageable, IWatcher
{
  void Bite ();
  void Attack (IDamageable prey);
}
