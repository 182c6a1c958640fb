using UnityEngine;
public class PauseMenuController : MenuController {
    /// <summary>
    /// The pause menu of the running level.
    /// </summary>
    public static PauseMenuController current;
    private bool someonePaused;
    /// <summary>
    /// Set when the other player paused the game.
    /// </summary>
    public bool SomeonePaused {
        set {
            someonePaused = value;
        }
    }
    private void Awake() {
        current = this;
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
