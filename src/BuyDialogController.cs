using UnityEngine;
/// <summary>
/// This dialog has no buttons, so both registration hooks stay empty.
/// </summary>
public class BuyDialogController : MenuController {
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
