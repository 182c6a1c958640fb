using UnityEngine;
/// <summary>
/// This menu has no buttons, so both registration hooks stay empty.
/// </summary>
public class GameMenuController : MenuController {
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
