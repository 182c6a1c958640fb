using UnityEngine;
/// <summary>
/// The loading screen has no buttons, so both registration hooks stay empty.
/// </summary>
public class LoadingController : MenuController {
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
