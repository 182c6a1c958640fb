using UnityEngine;

/// <summary>
/// Базовый класс для представлений контроллера 
/// </summary> 
public abstract class UIJoystickView : UIElement
{
    /// <summary>
    /// Every concrete controller view must implement ResetLocation.
    /// </summary>
    public abstract void ResetLocation();
    public abstract void UpdateLocation(Vector3 point);
    public abstract void UpdateStickLocation(Vector3 vector);
}
