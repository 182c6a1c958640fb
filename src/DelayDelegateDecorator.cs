/*
 * Decorator link whose Job receives the MenuController; Unity serializes its public delay value.
 */
using UnityEngine;
public class DelayDelegateDecorator : Decorator {
    public float delay;
    protected override void Job(MenuController mc) {
    }
}
