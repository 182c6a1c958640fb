/*
 * MonoBehaviour around an InAppPurchase. BuyItem takes an item name, and the private handlers
 * receive the InAppPurchase and the item. Callers hook the public string delegates OnPurchasedJob
 * and OnFailedJob. It also holds a status text view and wait, success and failure messages.
 */
using UnityEngine;
public class PurchaseController : MonoBehaviour {
    public UITextView uitvStatus;
    public System.Action<string> OnPurchasedJob;
    public System.Action<string> OnFailedJob;
    public string messageWait;
    public string messageSuccess;
    public string messageFailed;
    private InAppPurchase inAppPurchase;
    private void Awake() {
    }
    protected void RegisterIAP() {
    }
    protected void UnRegisterIAP() {
    }
    public void BuyItem(string item) {
    }
    private void OnFailed(InAppPurchase iap, string item) {
    }
    private void OnSuccess(InAppPurchase iap, string item) {
    }
    private void OnResult(InAppPurchase iap, string item) {
    }
}
