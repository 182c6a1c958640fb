using UnityEngine;

/* 
 * Level-RestartInEditMode - move some graphic element over scene
 * Parameters: delay - delay before moving
 *             pathes - array of data. 
 *                      Each item is an cobination of menucontroller and 
 *                      path that MC should passed  
 */
public class MoveDecorator : Decorator
{
    public float delay;

    [SerializeField]
    public Data[] pathes;
    public GODriver goDrimer;  //MoveInterpolation component
    MenuController mcCurrent;  //copy of MC for ParticleSystems

    //for current MC and path
    System.Collections.Generic.Dictionary<MenuController, ElementPath> dictinary = 
        new System.Collections.Generic.Dictionary<MenuController, ElementPath>();

    void Awake()
    {
        // A negative delay is clamped to zero here, so later MoveToPoint calls never receive a
        // negative time.
        if(delay < 0)
            delay = 0;
    }

    //setup properties to current MC
    protected override void Job(MenuController mc)
    {
        // Only the first entry whose mc matches is used; if none match, goDrimer.node keeps
        // whatever path it had before.
        foreach (var d in pathes)
        {
            if (d.mc == mc)
            {
                goDrimer.node = d.ePath;
                break;
            }
        } 
        // The controller is kept so DelegateControl can hook its show and hide events once the
        // immediate move reports a stop.
        mcCurrent = mc;
        goDrimer.MoveStoped += DelegateControl;
        goDrimer.MoveToPointImmediately(goDrimer.node);
    }

    void DelegateControl(GODriver driver)
    {
        // Unsubscribes itself and any show and hide handlers an earlier Job attached, so each is
        // attached only once.
        driver.MoveStoped -= DelegateControl;
        MenuController.shouldBeShown -= RegisterMove;
        MenuController.shouldBeHidden -= UnregisterMove;
        MenuController.shouldBeShown += RegisterMove;
        MenuController.shouldBeHidden += UnregisterMove;
    }

    //goes to the next node in path
    void RegisterMove(MenuController mc)
    {
        if (mc != mcCurrent)
            return;
        // Showing moves the element to the last node of the current path.
        goDrimer.MoveToPoint(goDrimer.node.pathNode[goDrimer.node.pathNode.Length - 1].GetComponent<ElementPath>(),
                             delay);
        UpdateParticle();
    }

    //goes to the first node in path
    void UnregisterMove(MenuController mc)
    {
        if (mc != mcCurrent)
            return;
        // Hiding moves the element back to the first node of the current path.
        goDrimer.MoveToPoint(goDrimer.node.pathNode[0].GetComponent<ElementPath>(),
                             delay);
        UpdateParticle();
    }

    //particle systems of the current MC follow the move
    void UpdateParticle()
    {
        // The screen may already be hidden, so its inactive children are looked at too.
        foreach (ParticleSystem ps in mcCurrent.GetComponentsInChildren<ParticleSystem>(true))
            ps.Play();
    }

    //menu controller and the path it passes
    [System.Serializable]
    public class Data
    {
        public MenuController mc;
        public ElementPath ePath;
    }
}
