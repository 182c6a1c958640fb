/*
 * Menu screen holding one text view, with the RegisterButtons and UnRegisterButtons overrides that
 * show calls.
 */
using UnityEngine;
public class PlayersWait : MenuController {
    public UITextView text;
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
}
