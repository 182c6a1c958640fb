/*
 * Sensitivity screen with a back button, a settings controller, a main Camera and a Timer whose
 * tick handler receives the delta. It also holds two touch pads, each paired with a point view.
 * Each pad has began, moved and ended handlers taking the pad and a Vector2.
 */
using UnityEngine;
public class SensitivityController : MenuController {
    /// <summary>
    /// This field is readonly with no initializer, so it stays 0 unless a constructor sets it.
    /// </summary>
    private readonly float BORDER;
    public UIButton uibBack;
    public MenuController mcSettings;
    public UITouchPad uitpScroller;
    public UIView uivScrollerPoint;
    public UITouchPad uitpJoystic;
    public UIView uivJoysticPoint;
    public Camera mainCamera;
    private Timer timer;
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void OnButtonClicked(UIButton b) {
    }
    private void OnTimerTick(Timer t, float deltaTime) {
    }
    private void OnTouchBeganJoystic(UITouchPad tp, Vector2 vector) {
    }
    private void OnTouchEndedJoystic(UITouchPad tp, Vector2 vector) {
    }
    private void OnTouchMovedJoystic(UITouchPad tp, Vector2 vector) {
    }
    private void OnTouchBeganScroller(UITouchPad tp, Vector2 vector) {
    }
    private void OnTouchEndedScroller(UITouchPad tp, Vector2 vector) {
    }
    private void OnTouchMovedScroller(UITouchPad tp, Vector2 vector) {
    }
}
