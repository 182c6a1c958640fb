using UnityEngine;
/// <summary>
/// This screen has no buttons, so both registration hooks stay empty.
/// </summary>
public class ChoosingController : MenuController {
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
