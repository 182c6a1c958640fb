using UnityEngine;
using System;

/// <summary>
/// Subclasses supply the per-update delta through updateTick; the counter wraps to zero on expiry,
/// so the timer repeats until stopped or paused. Each tick also goes to every listener of
/// TickTimerEvent. A countdown, made with new Timer(seconds) or given a MaxTime, counts those
/// ticks and, once its time is up, stops and raises tickEvent and TimerComplete.
/// </summary>
public class Timer : MonoBehaviour
{
  public const string TimerName = "Timer";

  private static GameObject timer;

  public event Action<Timer, float> OnTick;
  public event Action<Timer> OnTimeIsUp;
  public static event Action<Timer, float> TickTimerEvent;
  public event Action<Timer> tickEvent;
  public Action<Timer, float> TimerComplete;

  private float timeCounter;
  private float time;
  private float tickDelta;
  private bool running;

  public Timer() { }

  public Timer(float time)
  {
    MaxTime = time;
  }

  /// <summary>
  /// Setting it starts the countdown afresh.
  /// </summary>
  public float MaxTime
  {
    get { return time; }
    set
    {
      SetTime(value);
      TimerRunning = true;
    }
  }

  public bool TimerRunning
  {
    get { return running; }
    set
    {
      TickTimerEvent -= CountDown;
      running = value;
      if (running)
        TickTimerEvent += CountDown;
    }
  }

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

  protected virtual float CalculateDelta()
  {
    return tickDelta;
  }

  protected void updateTick(float deltaTime)
  {
    tickDelta = deltaTime;
    UpdateTimer();
    if (TickTimerEvent != null)
      TickTimerEvent(this, deltaTime);
  }

  /// <summary>
  /// A stopped or paused countdown keeps its count and does not fire.
  /// </summary>
  private void CountDown(Timer clock, float deltaTime)
  {
    if (!enabled)
      return;
    timeCounter += deltaTime;
    if (timeCounter < time)
      return;
    TimerRunning = false;
    if (tickEvent != null)
      tickEvent(this);
    if (TimerComplete != null)
      TimerComplete(this, deltaTime);
  }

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
