/*
 * Drives a Timer from the game clock. Each Update passes the time since the previous frame to
 * updateTick, skipping frames where no time passed.
 */
using UnityEngine;

public class ClockTimer : Timer
{
    private long frameCounter;
    private float deltaTime;
    private float lastTime;

    public ClockTimer()
    {
        lastTime = 0;
        frameCounter = 0;
    }

    private void Start()
    {
        lastTime = Time.time;
    }

    private void Update()
    {
        deltaTime = Time.time - lastTime;
        lastTime = Time.time;

        if (deltaTime != 0)
        {
            updateTick(deltaTime);
        }
    }
}
