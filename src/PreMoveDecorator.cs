using UnityEngine;

/* 
 * Level-Start - move element to the first path node
 * Parameters: ePath - path component for current element 
 *             goDriver - GODriver component for current element
*/
public class PreMoveDecorator : Decorator
{
    public ElementPath ePath;
    public GODriver goDriver;

    //move element to first path node
    protected override void Job(MenuController mc)
    {
        // Snaps to the path immediately with no interpolation, so the element starts at its first
        // node.
        goDriver.node = ePath;
        goDriver.MoveToPointImmediately(goDriver.node);
    }
}
