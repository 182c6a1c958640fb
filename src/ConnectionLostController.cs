using UnityEngine;
public class ConnectionLostController : MenuController {
    /// <summary>
    /// Who lost the connection: the other player, or this one.
    /// </summary>
    public enum State {
        LOST_BY_PEER,
        LOST_BY_SELF
    }
    public State state;
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
