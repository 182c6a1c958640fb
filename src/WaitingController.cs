/*
 * Waiting screen with a no-ads button and a text view. It holds the strings form, second and
 * seconds, a waitTime, an item name, a loading controller and a PurchaseController. OnSuccess and
 * OnFailed match the string signature of the PurchaseController job delegates.
 */
using UnityEngine;
public class WaitingController : MenuController {
    public UIButton uibNoADs;
    public UITextView uitvText;
    public string form;
    public string second;
    public string seconds;
    public float waitTime;
    public string item;
    private Timer timer;
    public MenuController mcLoading;
    public PurchaseController purchaseController;
    private void OnTimerTick(Timer t, float deltaTime) {
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void OnButtonClicked(UIButton b) {
    }
    private void WaitEnded() {
    }
    private void ActiveButtons() {
    }
    private void BuyItem(string item) {
    }
    private void OnFailed(string message) {
    }
    private void OnSuccess(string message) {
    }
    private void OnWaitTimerElapsed(Timer t) {
    }
}
