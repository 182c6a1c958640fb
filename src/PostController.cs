/*
 * Menu screen with Facebook and Game Center buttons, result, total-weight and fish-bucks text
 * views, a PostDecorator, and a PostingController and a choosing controller. It also holds a
 * private LocalLeaderboard. RegisterPublisher, UnregisterPublisher, OnPosted and OnFailed each
 * take a Publisher.
 */
using UnityEngine;
public class PostController : MenuController {
    public UIButton uibFacebook;
    public UIButton uibGameCenter;
    public UITextView uitvTotalWeight;
    public UITextView uitvFacebookResult;
    public UITextView uitvGameCenterResult;
    public UITextView uitvFishBucks;
    public Level.Type nextScene;
    public PostDecorator postingDecorator;
    public string facebookText;
    public string gameCenterTect;
    public PostingController mcPosting;
    public MenuController mcChoosing;
    /// <summary>
    /// This field is private and has no SerializeField, so Unity does not serialize it; it holds
    /// only what code assigns.
    /// </summary>
    private LocalLeaderboard leaderboard;
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void OnButtonClicked(UIButton b) {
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
}
