using UnityEngine;
using System;

/// <summary>
/// Subclasses supply the per-update delta; the counter wraps to zero on expiry, so the timer
/// repeats until stopped or paused.
/// </summary>
public abstract class Timer : MonoBehaviour
{
  public const string TimerName = "Timer";

  private static GameObject timer;

  public event Action<Timer, float> OnTick;
  public event Action<Timer> OnTimeIsUp;

  private float timeCounter;
  private float time;

  public void SetTime(float time)
  {
    this.time = time;
    timeCounter = 0f;
  }

  /// <summary>
  /// Pausing only disables the component, so the counter keeps its value and resumes on unpause.
  /// </summary>
  public void Pause(bool pause)
  {
    enabled = !pause;
  }

  public void Stop()
  {
    enabled = false;
  }

  protected abstract float CalculateDelta();

  protected void UpdateTimer()
  {
    timeCounter += CalculateDelta();
    // Expiry fires OnTimeIsUp instead of OnTick for that update, and leftover overshoot is
    // discarded.
    if (timeCounter >= time)
    {
      if (OnTimeIsUp != null)
        OnTimeIsUp (this);
      timeCounter = 0f;
      return;
    }
    if (OnTick != null)
      OnTick (this, timeCounter);
  }
}
