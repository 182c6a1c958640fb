/*
 * Checks that a Control switches its Joystick and Accelerometer children on and off by the chosen
 * type, raising OnControlChanged with the new type, and that the joystick view moves its
 * background and hides it unless told not to.
 */
using UnityEngine;

namespace GameTests;

using Xunit;

public class ControlTests
{
    [Fact]
    public void ChoosingAControlShowsOnlyItsViewAndTheJoystickHidesOnlyItsBackground()
    {
        Host.Reset();
        Control control = new GameObject("Control").AddComponent<Control>();
        GameObject joystick = new GameObject("Joystick"), accelerometer = new GameObject("Accelerometer");
        joystick.transform.parent = accelerometer.transform.parent = control.transform;
        // The joystick starts inactive, so choosing it must switch it on.
        joystick.SetActive(false);

        // No listener is needed, and the view chosen before is hidden.
        control.type = Control.Type.Joystick;
        Assert.True(joystick.activeSelf);
        Assert.False(accelerometer.activeSelf);
        Control.Type changed = Control.Type.Joystick;
        control.OnControlChanged += (c, type) => changed = type;
        control.type = Control.Type.Accelerometer;
        Assert.Equal(Control.Type.Accelerometer, changed);
        Assert.True(accelerometer.activeSelf);
        Assert.False(joystick.activeSelf);

        // UpdateLocation puts the background at the given local position; with hideBackground at
        // its default the background stays hidden, and once it is cleared the next update shows
        // it.
        UIJoystickViewMove view = joystick.AddComponent<UIJoystickViewMove>();
        view.background = new GameObject("Background").AddComponent<UIView>();
        view.UpdateLocation(new Vector3(1, 2, 0));
        Assert.False(view.background.gameObject.activeSelf);
        Assert.Equal(new Vector3(1, 2, 0), view.background.transform.localPosition);
        view.hideBackground = false;
        view.UpdateLocation(new Vector3(3, 4, 0));
        Assert.True(view.background.gameObject.activeSelf);
    }
}
