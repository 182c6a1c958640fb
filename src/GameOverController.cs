using UnityEngine;
public class GameOverController : MenuController {
    /// <summary>
    /// Raised with this controller once the game over screen is shown.
    /// </summary>
    public event System.Action<MenuController> onGameOverShown;
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
