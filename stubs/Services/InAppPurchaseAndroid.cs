// Stand-in for the Android in-app billing plug-in: only the members the game's adapter calls. It
// answers as a store where nothing was paid: a purchase is refused with a response code and a
// restore finds nothing to restore. Only a test's own call to SetOwned gives the account owned
// items; nothing in the game or the example calls it, and it never succeeds on its own.
using System;
using System.Collections.Generic;

public class InAppPurchaseAndroid
{
    public enum ResponseCode { OK, USER_CANCELED, SERVICE_UNAVAILABLE, BILLING_UNAVAILABLE, ITEM_UNAVAILABLE, DEVELOPER_ERROR, ERROR }

    /// <summary>The items the store account owns, kept by the store and not by the app.</summary>
    static readonly List<string> owned = new List<string>();

    public event Action<InAppPurchaseAndroid, string> onSuccessPurchase;
    public event Action<InAppPurchaseAndroid, string, ResponseCode> onFailedOperation;
    public event Action<InAppPurchaseAndroid, ResponseCode> onRestoreFailed;

    /// <summary>For a test only: the account owns exactly these items from now on.</summary>
    public static void SetOwned(params string[] itemNames)
    {
        owned.Clear();
        owned.AddRange(itemNames);
    }

    /// <summary>Nothing can be paid here: the purchase is refused.</summary>
    public void Purchase(string itemName)
    {
        if (onFailedOperation != null)
            onFailedOperation(this, itemName, ResponseCode.BILLING_UNAVAILABLE);
    }

    /// <summary>Reports each owned item as bought, or a failure when the account owns none.</summary>
    public void Restore()
    {
        if (owned.Count == 0)
        {
            if (onRestoreFailed != null)
                onRestoreFailed(this, ResponseCode.ITEM_UNAVAILABLE);
            return;
        }
        foreach (string itemName in owned)
            if (onSuccessPurchase != null)
                onSuccessPurchase(this, itemName);
    }
}
