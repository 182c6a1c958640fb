using UnityEngine;

/* 
 * Level-Purchase-RestorePurchase-Press_RestoreButton - notify to restore some items (suits or speargun)
 * Parameters:itemStore - server store for every purchase
 *            items - list of items types that should be restored
 */
public class RestoreDecorator : Decorator
{
	[SerializeField]
    ItemStore itemStore;
    [SerializeField]
    ItemInfo[] items;

	//notify restore some items
    protected override void Job(MenuController mc)
    {
        //restore all pointed items
        foreach (ItemInfo item in items)
        {
            // The success handler is taken off before it is added, so it stays attached once
            // however many items and runs there are.
            itemStore.Restore(item.itemName);
            itemStore.onSuccessPurchase -= OnSuccess;
            itemStore.onSuccessPurchase += OnSuccess;
        }
    }

	//notify restore some item
    void OnSuccess(InAppPurchase iap, string itemName)
    {
        // Every restored name that matches a configured item is bought again through the store.
        foreach (ItemInfo item in items)
            if (itemName == item.itemName)
                itemStore.Buy(item.itemName);
    }

    //Sves items types and name for restoring
    [System.Serializable]
    public class ItemInfo
    {
        public Item.ItemType itemType;
        public string itemName;
    }
}
