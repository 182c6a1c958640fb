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
        // The delegated controller and every listed object end in the requested state.
        delegated.gameObject.SetActive(show);
        foreach (GOLocalization go in goes)
            go.gameObject.SetActive(show);
    }
}
