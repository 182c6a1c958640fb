/*
 * Settings menu with back, mute, vibration, control, calibration, sensitivity and language
 * buttons. It also holds indicators for mute, vibration and control, and links to the sensitivity,
 * calibration, main-menu and language controllers.
 */
using UnityEngine;
public class SettingsController : MenuController {
    public UIButton uibBack;
    public UIButton uibMute;
    public UIButton uibVibration;
    public UIButton uibControl;
    public UIButton uibCalibration;
    public UIButton uibSensitivity;
    public UIButton uibLanguage;
    public UIIndicator uiiMute;
    public UIIndicator uiiVibration;
    public UIIndicator uiiControl;
    public MenuController mcSensitivity;
    public MenuController mcCalibration;
    public MenuController mcMainMenu;
    public MenuController mcLanguage;
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void OnButtonClicked(UIButton b) {
    }
}
