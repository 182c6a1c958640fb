/*
 * CanSee takes a Transform and answers with a bool.
 */
using UnityEngine;

public interface IWatcher
{
  bool CanSee (Transform go);
}
