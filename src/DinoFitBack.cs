using UnityEngine;

/* 
 * Level-Merchandise-DinoFit - disabling MC, that were shown before inventory to acces by back button
 * 
 * Parameters: mcInventory - mcInventory Component in right canvas
 *             mcHUD - mcHUD Component in right canvas
 */
public class DinoFitBack : MonoBehaviour
{
    public InventoryController mcInventory;
    public HUDController mcHUD;

    void Start()
    {
        // Resets the inventory toggle and HUD flags at start, so the back button skips these
        // controllers.
        mcInventory.mcInventoryToggle = false;
        mcHUD.show = false;
    }
}
