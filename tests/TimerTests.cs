/*
 * Checks three things: Timer countdowns driven by a ClockTimer in the scene, UnderWater following
 * the camera on the clock's ticks, and CheckInRadius choosing the nearest child. Host.Step takes a
 * step count and a time per step, so a countdown's length is measured in those steps.
 */
using UnityEngine;

namespace GameTests;

using Xunit;

public class TimerTests
{
    [Fact]
    public void CountdownsFireOnceAfterTheirTimeOfClockTicks()
    {
        Host.Reset();
        Host.Scene("Level", () => new GameObject("Timer").AddComponent<ClockTimer>());
        Host.Start("Level");
        int fired = 0, stoppedFired = 0, setFired = 0;
        new Timer(3f).tickEvent += t => fired++;
        Timer stopped = new Timer(1f);
        stopped.tickEvent += t => stoppedFired++;
        // Stopped before any step, so it is expected never to fire.
        stopped.Stop();
        // SetTime alone does not start this timer. It stays silent through seventeen steps until
        // TimerRunning is set, then fires within two half-second steps.
        Timer set = new Timer();
        set.SetTime(1f);
        set.tickEvent += t => setFired++;

        // Six half-second steps make 3.0 and are not enough. The seventh makes it fire, and ten
        // more do not fire it again.
        Host.Step(6, 0.5f);
        Assert.Equal(0, fired);
        Host.Step(1, 0.5f);
        Assert.Equal(1, fired);
        Host.Step(10, 0.5f);
        Assert.Equal(1, fired);
        Assert.Equal(0, stoppedFired);
        Assert.Equal(0, setFired);
        set.TimerRunning = true;
        Host.Step(2, 0.5f);
        Assert.Equal(1, setFired);
    }

    [Fact]
    public void UnderWaterFollowsTheCameraAtItsOwnDepthOnATick()
    {
        Host.Reset();
        Transform cam = null;
        UnderWater water = null;
        Host.Scene("Level", () =>
        {
            new GameObject("Timer").AddComponent<ClockTimer>();
            cam = new GameObject("Camera").transform;
            water = new GameObject("Water").AddComponent<UnderWater>();
            water.gameObject.AddComponent<Renderer>().material = new Material();
            water.transform.position = new Vector3(0, -5, 0);
            water.cam = cam;
        });
        Host.Start("Level");
        cam.position = new Vector3(3, 7, 4);
        // Only x and z follow the camera; y stays at the water's own -5.
        Host.Step(2);
        Assert.Equal(new Vector3(3, -5, 4), water.transform.position);

        // A destroyed surface no longer listens to the clock.
        Transform surface = water.transform;
        // surface keeps the transform so its position can still be read after the object is
        // destroyed.
        Object.Destroy(water.gameObject);
        cam.position = new Vector3(8, 7, 9);
        Host.Step(2);
        Assert.Equal(new Vector3(3, -5, 4), surface.position);
    }

    [Fact]
    public void CheckInRadiusTargetsTheNearestChildOrNothing()
    {
        Host.Reset();
        Transform root = new GameObject("Fish").transform;
        // Distances from the root at the origin are 3, about 1.41 and 4, so the child at (1, 1, 0)
        // is the nearest.
        foreach (Vector3 p in new[] { new Vector3(3, 0, 0), new Vector3(1, 1, 0), new Vector3(0, -4, 0) })
        {
            Transform child = new GameObject("Child").transform;
            child.parent = root;
            child.position = p;
        }
        var check = new CheckInRadius<IGameObject>(null) { transform = root };
        check.Job();
        Assert.Equal(new Vector3(1, 1, 0), check.target.position);

        // A transform with no children clears the preset target to null.
        var alone = new CheckInRadius<IGameObject>(null) { transform = new GameObject("Alone").transform, target = root };
        alone.Job();
        Assert.Null(alone.target);
    }
}
