/*
 * Score table screen with player and rival scores, a result text, continue and restart buttons,
 * and a next screen.
 */
using UnityEngine;
public class PlayersTableController : MenuController {
    /// <summary>
    /// Static field shared by every instance; it holds null until code assigns it.
    /// </summary>
    public static PlayersTableController current = null;
    public UITextView playerScore;
    public UITextView rivalScore;
    public UIButton continueButton;
    public MenuController nextScreen;
    public UITextView result;
    public UIButton restart;
    public bool showRestartButton;
    private void Awake() {
    }
    private void OnPress(UIButton b) {
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
