/*
 * Advances its Timer by a fixed 0.016 seconds every Update, whatever the real frame time.
 */
using UnityEngine;

public class DummyTimer : Timer
{
    public DummyTimer() { }

    private void Update()
    {
        float elapsedTime = 16.0f/1000.0f;
        updateTick(elapsedTime);
    }
}
