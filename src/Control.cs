using System;
using UnityEngine;

/// <summary>
/// Switches between joystick and accelerometer input and sends one sensitivity value to both views.
/// </summary>
public class Control : MonoBehaviour
{
    public enum Type
    {
        Joystick,
        Accelerometer
    }

    private static Control control;

    public event Action<Control, Type> OnControlChanged;

    public Type type
    {
        set
        {
            // Listeners are called before the child is shown. With no listener the event is null
            // and raising it throws.
            OnControlChanged(this, value);
            // The child must be named exactly like the enum member: "Joystick" or "Accelerometer".
            transform.FindChild(Enum.GetName(typeof(Type), value)).gameObject.SetActive(true);
        }
    }

    public float sensitivity
    {
        set
        {
            // Both targets are static, so the value applies to every accelerometer and joystick
            // view.
            UIAccelerometerView.mult = value;
            UIJoystickViewMove.circleRadius = value;
        }
    }

    public Vector3 accelerometerPosition
    {
        set
        {
            GetComponentInChildren<UIAccelerometer>().position = value;
        }
    }

    private void OnDestroy()
    {
        control = null;
    }
}
