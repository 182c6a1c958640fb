/*
 * Status screen for a posting step. Wait, Posted and Failed each set the message through Say. Wait
 * shows uivWait, while Posted and Failed show uivOk instead. The screen also holds an OK button, a
 * next controller, a write-only process property and a Timer whose tick handler receives the
 * elapsed delta.
 */
using UnityEngine;
public class PostingController : MenuController {
    public UIButton uibOk;
    public UIView uivWait;
    public UIView uivOk;
    public UITextView uitvText;
    private float speed;
    public string wait;
    public string success;
    public string fail;
    public MenuController mcNext;
    private Timer timer;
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
        Say(success, false);
    }
    public void Failed() {
        Say(fail, false);
    }
    public void Wait() {
        Say(wait, true);
    }
    /// <summary>
    /// Shows the text, with uivWait while waiting and uivOk once it is over.
    /// </summary>
    private void Say(string text, bool waiting) {
        // Exactly one of the two views is shown after each call, because uivOk always gets the
        // opposite of uivWait.
        uitvText.text = text;
        uivWait.show = waiting;
        uivOk.show = !waiting;
    }
}
