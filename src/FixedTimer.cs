/*
 * Timer subclass that declares a FixedUpdate hook, run at the engine's fixed step.
 */
using UnityEngine;

public class FixedTimer : Timer
{
    public FixedTimer() { }

    private void FixedUpdate()
    {
    }
}
