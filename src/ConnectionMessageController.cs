using UnityEngine;
/// <summary>
/// This message has no buttons, so both registration hooks stay empty.
/// </summary>
public class ConnectionMessageController : MenuController {
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
