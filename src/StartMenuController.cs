using UnityEngine;
/* 
 * Level-Patterns-StartMenu - check loading state after first load
 * Parameters: mcCase - list of controllers to show after user loading state
 *             mcs - list of controlllers that should be deactive if user did not load result
 */
public class StartMenuController : MonoBehaviour
{
    [SerializeField]
    public Pair[] mcCase;
    public MenuController[] mcs;

    //notify decorator that check first loading
    void Start()
    {
        // A static flag that the decorators read to detect the first load.
        Level.start = true;
    }

	//get result and configure support controller
    [System.Serializable]
    public class Pair
    {
        /// <summary>
        /// Pairs a load result parameter with the controller to show for it.
        /// </summary>
        public Level.Param param;        
        public MenuController mc;
    }
}
