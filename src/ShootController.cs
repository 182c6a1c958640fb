/*
 * Menu controller around a Player. It holds objects to hide when shooting, and handles spear hits
 * on an IDamageable, misses and a delay Timer.
 */
using UnityEngine;
public class ShootController : MenuController {
    /// <summary>
    /// This field has no initializer, so it is 0 like PREDATOR_DELAY unless a static constructor
    /// sets it.
    /// </summary>
    public static readonly float PREY_DELAY;
    public static readonly float PREDATOR_DELAY = 0;
    public Player player;
    public GameObject[] hideOnShoot;
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void OnSpearHit(IDamageable obj) {
    }
    private void OnSpearMissed() {
    }
    private void DelegateControlToParent() {
    }
    private void OnDelayElapsed(Timer t) {
    }
}
