using UnityEngine;

/* 
 * Level-Inventory-Start - ui element for showing items in inventory and their states
 * Parameters: uiiBought - image-check that item was bought
 *             uiButton - button with item icon to choose in inventory
 *             item - item object with all states
 */
public class ItemInfo : UIElement
{
    public UIIndicator uiiBought;
    public UIButton uiButton;

    public Item item;//game suit
    int defaultState;
    int boughtState;

    //type of item in store
    public string itemName;

    /// <summary>
    /// Reads the item's state saved under Constants.ITEMS + itemName; false when none is saved.
    /// </summary>
    bool ReadState()
    {
        string key = Constants.ITEMS + itemName;
        if (!PlayerPrefs.HasKey(key))
            return false;
        item.state = PlayerPrefs.GetInt(key);
        return true;
    }

    void SaveState()
    {
        PlayerPrefs.SetInt(Constants.ITEMS + itemName, item.state);
        PlayerPrefs.Save();
    }

    ///Updates states in case wearing, showing and hiding objects
    public bool isBought
    {
        set
        {
            // On first purchase, where no state has been saved yet, the item state is reset to 0
            // and saved.
            if (value)
            {
                if (!ReadState())
                {
                    item.state = 0;
                    SaveState();
                }
                uiiBought.state = boughtState;//check mark
                uiButton.eState = defaultState;//active
            }
            else
            {
                uiiBought.state = UIIndicator.STATE_HIDE;//hide check
                // When not bought, the button takes the bought state value, which renders it
                // inactive.
                uiButton.eState = boughtState;// not active
            }
        }
    }
}
