/*
 * Result screen with fish-caught and reward text views, Facebook and continue buttons, a
 * PostDecorator, and a PostingController and an are-you-ready controller. It also holds a
 * LocalLeaderboard, the next Level.Type, and a Timer-driven counter whose state is one of three
 * STATE values. The publisher handlers each take a Publisher.
 */
using UnityEngine;
public class PlayerFishStatistics : MenuController {
    public UITextView playerFishCaught;
    public UITextView playerReward;
    public UITextView facebookMessage;
    public UIButton facebookButton;
    public UIButton continueButton;
    public PostDecorator postingDecorator;
    public MenuController mcAreYouReady;
    public PostingController mcPosting;
    public Level.Type nextScene;
    public string facebookStringID;
    private PlayerFishStatistics.STATE state;
    private Timer lerpTimer;
    public LocalLeaderboard leaderboard;
    private UITextView lerpObject;
    public float lerpSpeed;
    private int lerpValue;
    private int lerpTarget;
    private float lerpTime;
    private AudioSource counterAudio;
    private void OnButtonPress(UIButton b) {
    }
    private void PrepareToNextLevel() {
    }
    private void RegisterPublisher(Publisher p) {
    }
    private void UnregisterPublisher(Publisher p) {
    }
    private void OnPosted(Publisher p) {
    }
    private void OnFailed(Publisher p) {
    }
    private void UpdateEffectState(PlayerFishStatistics.STATE state) {
    }
    private void ProcessEffects(Timer timer) {
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    /// <summary>
    /// The values are declared in the order LERP_FISH_CAUGHT, LERP_REWARD, LERP_FINISHED, so their
    /// underlying ints are 0, 1 and 2.
    /// </summary>
    private enum STATE {
        LERP_FISH_CAUGHT,
        LERP_REWARD,
        LERP_FINISHED
    }
}
