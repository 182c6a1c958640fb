// Stand-in for the Android in-app billing plug-in: only the members the game's adapter calls. It
// answers as a store where nothing was paid: a purchase is refused with a response code and a
// restore finds nothing to restore. As the service's callbacks do, each answer arrives on a later
// frame, when the host steps one. Only a test's own call to SetOwned gives the account owned
// items; nothing in the game or the example calls it, and it never succeeds on its own.
using System;
using System.Collections.Generic;

public class InAppPurchaseAndroid
{
    public enum ResponseCode { OK, USER_CANCELED, SERVICE_UNAVAILABLE, BILLING_UNAVAILABLE, ITEM_UNAVAILABLE, DEVELOPER_ERROR, ERROR }

    /// <summary>The items the store account owns, kept by the store and not by the app.</summary>
    static readonly List<string> owned = new List<string>();

    /// <summary>Answers waiting for the next frame.</summary>
    internal static readonly List<Action> answers = new List<Action>();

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
        answers.Add(() =>
        {
            if (onFailedOperation != null)
                onFailedOperation(this, itemName, ResponseCode.BILLING_UNAVAILABLE);
        });
    }

    /// <summary>Reports each item owned now as bought, or a failure when the account owns none.</summary>
    public void Restore()
    {
        string[] items = owned.ToArray();
        answers.Add(() =>
        {
            if (items.Length == 0)
            {
                if (onRestoreFailed != null)
                    onRestoreFailed(this, ResponseCode.ITEM_UNAVAILABLE);
                return;
            }
            foreach (string itemName in items)
                if (onSuccessPurchase != null)
                    onSuccessPurchase(this, itemName);
        });
    }

    /// <summary>The host's frame: delivers the answers asked for before it.</summary>
    internal static void Answer()
    {
        Action[] due = answers.ToArray();
        answers.Clear();
        foreach (Action answer in due)
            answer();
    }
}
