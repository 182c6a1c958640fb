/// <summary>
/// Adapts an InAppPurchaseIOS object to the InAppPurchase base, with handlers for its purchase
/// success and failure callbacks.
/// </summary>
public class InAppPurchaseIOSAdapter : InAppPurchase
{
    protected override void OnCreate()
    {
    }

    void Register(InAppPurchaseIOS iap)
    {
    }

    public override void Purchase(string item)
    {
    }

    void OnSuccessPurchase(InAppPurchaseIOS iap, string itemName)
    {
    }

    void OnFailedPurchase(InAppPurchaseIOS iap, string itemName)
    {
    }
}
