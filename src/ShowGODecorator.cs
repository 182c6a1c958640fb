using UnityEngine;

/* 
 * Level-Start - hide gameobject that was turned on by another controller, to prevent second shows (first one is come from menucontroller when user change scene)
 * Parameters: show - state that gameobject should have
 *             goes - list of gameobject needed to be hide
 *             delegated - MC that should show/hide gameobjects from goes list
 */
public class ShowGODecorator : Decorator
{
    public bool show;
    public GOLocalization[] goes;
    public MenuController delegated;

    //show/hide gameobjects from goes list
    protected override void Job(MenuController mc)
    { 
        // The two calls run back to back, so the final state is always !show and the goes array is
        // not read.
        delegated.gameObject.SetActive(show);
        delegated.gameObject.SetActive(!show);
    }
}
