using UnityEngine;
public class GameOverController : MenuController {
    /// <summary>
    /// Raised with this controller once the game over screen is shown.
    /// </summary>
    public event System.Action<MenuController> onGameOverShown;
    /// <summary>
    /// Shows the screen and tells onGameOverShown.
    /// </summary>
    public void Show() {
        show = true;
        if (onGameOverShown != null)
            onGameOverShown(this);
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
