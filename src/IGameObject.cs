/*
 * Exposes the Unity GameObject behind an implementing type through go.
 */
using UnityEngine;

public interface IGameObject
{
  GameObject go { get; }
}
