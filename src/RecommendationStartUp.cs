using UnityEngine;

/* 
 * Level-FirstStart - check first start (all start level) of game and if it is - show recommendation on the right side
 * Parameters: start - StartMenuController component for supporting it
 *             mcRecommendation - RecommendationController component for supporting it
 *             mcInventory - InventoryController component for supporting it
 */
public class RecommendationStartUp : MonoBehaviour
{
    public StartMenuController start;//MC in left canvas
    public RecommendationController mcRecommendation;//MC in left cannvas
    public InventoryController mcInventory;//MC in right cannvas

    ///Play recommendation on the right side
    void Awake()
    {
        // The key is set right after the check, so the recommendation appears only on the first
        // launch.
        if (PlayerPrefs.GetInt("firstLaunch", 0) == 0)
        {
            mcRecommendation.show = true;
            mcInventory.dofitBack = true;
            mcInventory.foreEnable = true;
        }
        PlayerPrefs.SetInt("firstLaunch", 1);
    }
}
