/*
 * Menu screen for dressing a NetworkPawn. It holds gender, gear, spin, done and back buttons, a
 * touch pad for dragging, a pawn prefab, and a spin Timer whose tick handler receives the elapsed
 * delta.
 */
using UnityEngine;
public class PawnDressupController : MenuController {
    public NetworkPawn pawn;
    public UIButton genderSwitch;
    public UIIndicator genderIcon;
    private Timer spinTimer;
    private bool pauseSpinning;
    public UIButton[] gearButtons;
    public UIButton spin;
    public UIButton done;
    public UIButton back;
    public UITouchPad dragField;
    public Object pawnPrefab;
    private void OnPress(UIButton b) {
    }
    private void OnGenderChange(UIButton b) {
    }
    private void RegisterGearButtons() {
    }
    private void UnregisterGearButtons() {
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void OnSpinTimerTick(Timer self, float delta) {
    }
}
