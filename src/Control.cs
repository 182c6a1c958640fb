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
            // Listeners, if any, are called before the child is shown.
            if (OnControlChanged != null)
                OnControlChanged(this, value);
            // Each child is named exactly like its enum member: "Joystick" or "Accelerometer". Only
            // the chosen one stays active.
            foreach (Type t in Enum.GetValues(typeof(Type)))
                transform.FindChild(Enum.GetName(typeof(Type), t)).gameObject.SetActive(t == value);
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
