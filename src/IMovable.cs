/*
 * Exposes a speed and a StopOnTime call that takes a float time.
 */
using UnityEngine;

public interface IMovable {
  float speed { get; }
  void StopOnTime (float time);
}
