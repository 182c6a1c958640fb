/*
 * Timer subclass that declares a LateUpdate hook, run after every Update.
 */
using UnityEngine;

public class LateTimer : Timer
{
    public LateTimer() { }

    private void LateUpdate()
    {
    }
}
