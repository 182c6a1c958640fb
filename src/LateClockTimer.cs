/*
 * ClockTimer subclass that declares its own Update and adds a LateUpdate hook.
 */
using UnityEngine;

public class LateClockTimer : ClockTimer
{
    public LateClockTimer() { }

    private void Update() { }

    private void LateUpdate()
    {
    }
}
