/*
 * Serializable float bounds, min and max, with a private timer that the two-argument constructor
 * sets to max.
 */
using UnityEngine;

[System.Serializable]
public class Interval
{
    public float min;
    public float max;

    // Time during the current frame
    float timer;

    public Interval(float min, float max)
    {
        this.min = min;
        this.max = max;
        this.timer = max;
    }

    /// <summary>
    /// Leaves min, max and timer at their default of zero.
    /// </summary>
    public Interval()
    {
    }
}
