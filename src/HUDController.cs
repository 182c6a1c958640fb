using UnityEngine;
/// <summary>
/// The HUD has no buttons, so both registration hooks stay empty.
/// </summary>
public class HUDController : MenuController {
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
