using UnityEngine;
public class InventoryController : MenuController {
    /// <summary>
    /// Flags read by the inventory screen: the toggle state, whether back returns to the DinoFit
    /// screen, and whether the screen is forced on.
    /// </summary>
    public bool mcInventoryToggle;
    public bool dofitBack;
    public bool foreEnable;
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
