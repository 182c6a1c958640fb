/*
 * Menu screen with buy and continue buttons, a UIDictionary of items, an ItemStore, a
 * PurchaseController, an inventory controller and an itemPool of Item.ItemType values. OnSuccess
 * and OnFailed match the string signature of the PurchaseController job delegates. Its index
 * property is write-only.
 */
using UnityEngine;
public class RecommendationController : MenuController {
    public UIButton uibBuy;
    public UIButton uibContinue;
    public RecommendationController temp;
    public UIDictionary uidItems;
    public UITextView fishBucks;
    public ItemStore itemStore;
    public PurchaseController purchaseController;
    public Item.ItemType[] itemPool;
    public MenuController mcInventory;
    private ItemInfo itemInfo;
    private int index {
        set {
        }
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void Register() {
    }
    private void OnButtonClicked(UIButton b) {
    }
    private void BuyItem(string item) {
    }
    private void OnFailed(string message) {
    }
    private void OnSuccess(string message) {
    }
}
