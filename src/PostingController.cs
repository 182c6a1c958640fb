using UnityEngine;
public class PostingController : MenuController {
    public UIButton uibOk;
    public UIView uivWait;
    public UIView uivOk;
    public UITextView uitvText;
    /// <summary>
    /// Not serialized, so it starts at 0 unless code sets it.
    /// </summary>
    private float speed;
    public string wait;
    public string success;
    public string fail;
    public MenuController mcNext;
    private Timer timer;
    /// <summary>
    /// Write-only property: with no getter, the value can be set through it but never read back.
    /// </summary>
    private bool process {
        set {
        }
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void RegisterOkButton() {
    }
    private void OnTimerTick(Timer t, float deltaTime) {
    }
    private void OnButtonsCliced(UIButton b) {
    }
    public void Posted() {
        uitvText.text = success;
        uivWait.show = false;
        uivOk.show = true;
    }
    public void Failed() {
        uitvText.text = fail;
        uivWait.show = false;
        uivOk.show = true;
    }
    public void Wait() {
        uitvText.text = wait;
        uivWait.show = true;
        uivOk.show = false;
    }
}
