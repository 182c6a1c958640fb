/*
 * Decorator link whose Job receives the MenuController; Unity serializes its public fadeTime
 * value.
 */
using UnityEngine;
public class FadeOutDecorator : Decorator {
    public float fadeTime;
    protected override void Job(MenuController mc) {
    }
}
