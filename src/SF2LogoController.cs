/*
 * Logo screen with a UIIndicator, a sceneTime value, Unity's Awake, Start and Update callbacks and
 * a Timer handler.
 */
using UnityEngine;
public class SF2LogoController : MenuController {
    public UIIndicator uiiLable;
    public float sceneTime;
    private void Awake() {
    }
    private void Start() {
    }
    private void Update() {
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void OnTimeIsUp(Timer t) {
    }
    public enum LableState {
        Pro,
        HD,
        HD_Pro,
        Lite
    }
}
