using UnityEngine;
/* 
 * Level-FinishGame_AlienForest - show controller after some time
 * Parameters: show - state that controller should have
 */
public class ShowDecorator : Decorator 
{
    public bool show;

    //copys show flag to current controller
    protected override void Job(MenuController mc)
    {
        // The flag is applied to whichever controller triggered the job, not to a fixed object.
        mc.gameObject.SetActive(show);
    }
}
