/// <summary>
/// Bridges InAppPurchaseAndroid to the InAppPurchase base. OnCreate creates and registers a new
/// InAppPurchaseAndroid and attaches three handlers, which OnDestroy removes before dropping the
/// reference. Purchase stores the item name in iapName and forwards the request, and Restore
/// forwards directly. The success and failed-operation callbacks pass their own item name to
/// NotifySuccess or NotifyFailed, and the response code is not passed on. A restore failure is
/// reported under iapName, which is null until Purchase has run.
/// </summary>
public class InAppPurchaseAndroidAdapter : InAppPurchase
{
    string iapName;
    InAppPurchaseAndroid inAppPurchase;

    void OnDestroy()
    {
        inAppPurchase.onSuccessPurchase -= OnSuccessPurchase;
        inAppPurchase.onFailedOperation -= OnFailedOperation;
        inAppPurchase.onRestoreFailed -= OnRestoreFailed;
        inAppPurchase = null;
    }

    protected override void OnCreate()
    {
        Register(new InAppPurchaseAndroid());
    }

    void Register(InAppPurchaseAndroid iap)
    {
        inAppPurchase = iap;
        inAppPurchase.onSuccessPurchase += OnSuccessPurchase;
        inAppPurchase.onFailedOperation += OnFailedOperation;
        inAppPurchase.onRestoreFailed += OnRestoreFailed;
    }

    public void Restore()
    {
        inAppPurchase.Restore();
    }

    public override void Purchase(string item)
    {
        iapName = item;
        inAppPurchase.Purchase(item);
    }

    void OnSuccessPurchase(InAppPurchaseAndroid iap, string itemName)
    {
        NotifySuccess(itemName);
    }

    void OnFailedOperation(InAppPurchaseAndroid iap, string itemName, InAppPurchaseAndroid.ResponseCode response)
    {
        NotifyFailed(itemName);
    }

    /// <summary>
    /// A restore failure carries no item name, only the response code: it is reported under the
    /// item being purchased, if any.
    /// </summary>
    void OnRestoreFailed(InAppPurchaseAndroid iap, InAppPurchaseAndroid.ResponseCode response)
    {
        NotifyFailed(iapName);
    }
}
