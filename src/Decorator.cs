/*
 * Singly linked chain of components: Run calls this link's Job, then passes the MenuController on
 * to the next link.
 */
using UnityEngine;
public abstract class Decorator : MonoBehaviour {
    public Decorator decorator;
    public void Run(MenuController mc) {
        Job(mc);
        // The recursion stops at a null link, so a chain that loops back on itself never ends.
        if (decorator != null)
            decorator.Run(mc);
    }
    protected abstract void Job(MenuController mc);
}
