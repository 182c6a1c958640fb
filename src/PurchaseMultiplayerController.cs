/*
 * Menu screen with purchase and back buttons and a PurchaseController. It also holds the IAP name,
 * a next controller, and a dot counter with a Timer. OnPurchaseSucceeded and OnPurchaseFailed
 * match the string signature of OnPurchasedJob and OnFailedJob.
 */
using UnityEngine;
public class PurchaseMultiplayerController : MenuController {
    public UIButton purchase;
    public UIButton back;
    public UITextView text;
    public PurchaseController purchaseController;
    public string multiplayerIAPName;
    public MenuController next;
    private Timer dotTimer;
    private int dots;
    private bool registered;
    private void SetupTransitionTimer() {
    }
    private void UnregisterPurchase() {
    }
    private void OnPurchaseSucceeded(string msg) {
    }
    private void OnPurchaseFailed(string error) {
    }
    private void OnPress(UIButton b) {
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void OnDotTimerTick(Timer self) {
    }
    private void OnTransitionTimerTick(Timer self) {
    }
}
