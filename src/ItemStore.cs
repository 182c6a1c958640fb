using System;
using UnityEngine;

/// <summary>
/// The store of items: Buy takes an item, Restore asks the billing service for an item bought
/// before, and onSuccessPurchase reports each item the service confirms.
/// </summary>
public class ItemStore : MonoBehaviour
{
    public event Action<InAppPurchase, string> onSuccessPurchase;

    /// <summary>
    /// The build's billing adapter, on the store's own object.
    /// </summary>
    InAppPurchase inAppPurchase;

    void Awake()
    {
        inAppPurchase = GetComponent<InAppPurchase>();
        inAppPurchase.OnSuccess += OnSuccess;
    }

    void OnSuccess(InAppPurchase iap, string itemName)
    {
        if (onSuccessPurchase != null)
            onSuccessPurchase(iap, itemName);
    }

    /// <summary>
    /// Only the Android adapter can restore; on other builds there is nothing to ask.
    /// </summary>
    public void Restore(string itemName)
    {
        InAppPurchaseAndroidAdapter android = inAppPurchase as InAppPurchaseAndroidAdapter;
        if (android != null)
            android.Restore();
    }

    /// <summary>
    /// Records the item as the player's under Constants.ITEMS + itemName, where ItemInfo reads its
    /// state; a state saved before is kept.
    /// </summary>
    public void Buy(string itemName)
    {
        string key = Constants.ITEMS + itemName;
        if (!PlayerPrefs.HasKey(key))
            PlayerPrefs.SetInt(key, 0);
        PlayerPrefs.Save();
    }
}
