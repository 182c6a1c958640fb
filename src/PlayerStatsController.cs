/*
 * Statistics screen with accuracy, shots and hits text views, a continue button, a post
 * controller, and a Timer-driven counter whose state is one of four STATE values.
 */
using UnityEngine;
public class PlayerStatsController : MenuController {
    public UIButton continueButton;
    public UITextView playerAccuracy;
    public UITextView shotsMade;
    public UITextView hitsTaken;
    public MenuController mcPost;
    private PlayerStatsController.STATE state;
    private Timer lerpTimer;
    private UITextView lerpObject;
    public float lerpSpeed;
    private int lerpValue;
    private int lerpTarget;
    private float lerpTime;
    private AudioSource counterAudio;
    private void OnButtonPress(UIButton b) {
    }
    private void UpdateEffectState(PlayerStatsController.STATE state) {
    }
    private void ProcessEffects(Timer timer) {
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    /// <summary>
    /// In the declared order LERP_ACCURACY is 0, LERP_SHOTS is 1, LERP_HITS is 2 and LERP_FINISHED
    /// is 3.
    /// </summary>
    private enum STATE {
        LERP_ACCURACY,
        LERP_SHOTS,
        LERP_HITS,
        LERP_FINISHED
    }
}
