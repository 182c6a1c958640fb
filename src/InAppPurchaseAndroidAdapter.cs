public class InAppPurchaseAndroidAdapter : InAppPurchase
{
    /// <summary>
    /// The name of the item currently being purchased.
    /// </summary>
    string iapName;
    InAppPurchaseAndroid inAppPurchase;

    void OnDestroy()
    {
    }

    protected override void OnCreate()
    {
    }

    void Register(InAppPurchaseAndroid iap)
    {
    }

    /// <summary>
    /// Restore exists only on Android; the base class does not declare it.
    /// </summary>
    public void Restore()
    {
    }

    public override void Purchase(string item)
    {
    }

    void OnSuccessPurchase(InAppPurchaseAndroid iap, string itemName)
    {
    }

    void OnFailedOperation(InAppPurchaseAndroid iap, string itemName, InAppPurchaseAndroid.ResponseCode response)
    {
    }

    /// <summary>
    /// A restore failure carries no item name, only the response code.
    /// </summary>
    void OnRestoreFailed(InAppPurchaseAndroid iap, InAppPurchaseAndroid.ResponseCode response)
    {
    }
}
