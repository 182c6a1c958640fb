using UnityEngine;

/* 
 * Level-Start - hide error-don`t-exist text or tips if scene not bought
 * Parameters: scene - scene to check
 *             root - object to hide
 */
public class ShowIfBought : Decorator
{
    public Level.Type scene;
    public GameObject root;

    protected override void Job(MenuController mc)
    {
        // A levelAccess value of zero means the scene is not owned, unless it is open from the
        // start; the object is only hidden, never shown here.
        if(Statistic.Instance.levelAccess[(int)scene]==0 && !Constants.instance.IsUnlockedByDefault(scene))
            root.SetActive(false);
    }
}
