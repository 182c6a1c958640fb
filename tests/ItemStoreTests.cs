/*
 * Checks the restore flow and the bought mark of store items. A menu scene has an ItemStore with
 * an Android purchase adapter and a RestoreDecorator before an AreYouReady screen; showing the
 * screen restores, and a frame later the test reads which item states were saved. Host.Set fills
 * the decorator's private fields from the captured configured array, so changing it before a
 * reload changes what the next scene restores.
 */
using UnityEngine;

namespace GameTests;

// Inside the namespace, so that xunit's Assert is found before the game's own.
using Xunit;

public class ItemStoreTests
{
    /// <summary>
    /// Makes an entry a restore screen is configured with: the item type and the name used in the
    /// saved key Constants.ITEMS + name.
    /// </summary>
    static RestoreDecorator.ItemInfo Configured(Item.ItemType type, string name)
    {
        return new RestoreDecorator.ItemInfo { itemType = type, itemName = name };
    }

    [Fact]
    public void ShowingARestoreScreenRecordsOnlyTheOwnedConfiguredItemsAndReportsFailureWhenNoneIsOwned()
    {
        Host.Reset();
        InAppPurchaseAndroidAdapter adapter = null;
        MenuController screen = null;
        ItemStore itemStore = null;
        RestoreDecorator.ItemInfo[] twoItems = { Configured(Item.ItemType.suit, "suit_red"), Configured(Item.ItemType.speargun, "speargun_gold") };
        RestoreDecorator.ItemInfo[] configured = twoItems;
        Host.Scene("MenuScene", () =>
        {
            GameObject store = new GameObject("ItemStore");
            adapter = store.AddComponent<InAppPurchaseAndroidAdapter>();
            RestoreDecorator restore = new GameObject("Restore").AddComponent<RestoreDecorator>();
            Host.Set(restore, "itemStore", itemStore = store.AddComponent<ItemStore>());
            Host.Set(restore, "items", configured);
            screen = new GameObject("Screen").AddComponent<AreYouReady>();
            screen.preDecorator = restore;
        });
        Host.Start("MenuScene");
        int failures = 0;
        // Only the first scene's adapter gets this handler, since reloads make new adapters; so
        // failures are counted for the first run only.
        adapter.OnFailed += (iap, item) => failures++;

        // With nothing owned, each of the two configured items fails once and no key is saved.
        screen.show = true;
        Host.Step();
        Assert.Equal(2, failures);
        Assert.False(PlayerPrefs.HasKey(Constants.ITEMS + "suit_red"));
        Assert.False(PlayerPrefs.HasKey(Constants.ITEMS + "speargun_gold"));

        // One configured item: the service answers on a later frame, after the screen listens.
        configured = new[] { Configured(Item.ItemType.speargun, "harpoon_long") };
        // suit_red is owned but not configured here, so its key must stay missing after the
        // restore.
        InAppPurchaseAndroid.SetOwned("harpoon_long", "suit_red");
        Application.LoadLevel("MenuScene");
        screen.show = true;
        Host.Step();
        // The -1 default tells a missing key from a saved 0.
        Assert.Equal(0, PlayerPrefs.GetInt(Constants.ITEMS + "harpoon_long", -1));
        Assert.False(PlayerPrefs.HasKey(Constants.ITEMS + "suit_red"));

        configured = twoItems;
        InAppPurchaseAndroid.SetOwned("speargun_gold");
        Application.LoadLevel("MenuScene");
        screen.show = true;
        Host.Step();
        Assert.Equal(0, PlayerPrefs.GetInt(Constants.ITEMS + "speargun_gold", -1));
        Assert.False(PlayerPrefs.HasKey(Constants.ITEMS + "suit_red"));
        // However many items and runs, the screen listens to the store once.
        screen.show = true;
        // The builder assigns itemStore, so it names the latest scene's store; its private
        // onSuccessPurchase delegate is read through reflection.
        var listeners = (System.Delegate)typeof(ItemStore).GetField("onSuccessPurchase", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(itemStore);
        Assert.Single(listeners.GetInvocationList());
    }

    [Fact]
    public void IsBoughtSavesStateZeroWhenNoneIsSavedKeepsASavedStateAndFalseHidesTheMark()
    {
        Host.Reset();
        GameObject go = new GameObject("suit_red");
        ItemInfo info = go.AddComponent<ItemInfo>();
        info.itemName = "suit_red";
        info.item = go.AddComponent<Item>();
        // A state of 5 shows that isBought overwrites the item's state when nothing is saved.
        info.item.state = 5;
        info.uiButton = go.AddComponent<UIButton>();
        info.uiiBought = new GameObject("Check").AddComponent<UIIndicator>();
        info.uiiBought.gameObject.SetActive(false);

        // With nothing saved, isBought true saves 0 under the item's key, sets the item to 0 and
        // shows the check mark, which started inactive.
        info.isBought = true;
        Assert.Equal(0, PlayerPrefs.GetInt(Constants.ITEMS + "suit_red", -1));
        Assert.Equal(0, info.item.state);
        Assert.True(info.uiiBought.gameObject.activeSelf);

        PlayerPrefs.SetInt(Constants.ITEMS + "suit_red", 2);
        // With 2 saved, isBought keeps it and puts it on the item.
        info.isBought = true;
        Assert.Equal(2, info.item.state);

        info.isBought = false;
        Assert.False(info.uiiBought.gameObject.activeSelf);
    }
}
