using UnityEngine;

/* 
 * Level-Inventory-Resorts - name and status of item availeble to by for cash
 * Parameters: uibItem - buy button component
 *             itemName - type name of item
 */

public class OnlyCashItemInfo : MonoBehaviour
{
    public UIButton uibItem;
    //type of item
    public string itemName;
}
