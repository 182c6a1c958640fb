using System;
using UnityEngine;

/// <summary>
/// The store of items: Buy takes an item, Restore asks the billing service for an item bought
/// before, and onSuccessPurchase reports each item the service confirms.
/// </summary>
public class ItemStore : MonoBehaviour
{
    public event Action<InAppPurchase, string> onSuccessPurchase;

    public void Restore(string itemName)
    {
    }

    public void Buy(string itemName)
    {
    }
}
