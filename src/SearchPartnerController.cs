/*
 * Menu screen with host and join buttons and an error text view. It handles authentication,
 * match-search results and MasterServerEvent values from Unity's legacy networking, and has search
 * and connect Timer handlers.
 */
using UnityEngine;
public class SearchPartnerController : MenuController {
    public UIButton host;
    public UIButton join;
    public UITextView error;
    public MenuController next;
    public MenuController menu;
    private string hostName;
    private void OnAuthenticate(bool b) {
    }
    private void OnMatchSearchSuccess(int a) {
    }
    private void OnMatchSearchError(string error) {
    }
    private void OnMatchSearchFail() {
    }
    private void Init() {
    }
    /// <summary>
    /// Private instance method, separate from Unity's static Object.Destroy.
    /// </summary>
    private void Destroy() {
    }
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void OnPress(UIButton b) {
    }
    private void OnMasterServerEvent(MasterServerEvent _event) {
    }
    /// <summary>
    /// This method and the two that follow can be invoked by remote peers through a NetworkView.
    /// </summary>
    [RPC]
    private void SyncDestinationLevel(int level) {
    }
    [RPC]
    private void RecieveHostName(string hostName) {
    }
    [RPC]
    private void DenyConnection() {
    }
    private void OnSearchTimerElapsed(Timer _t) {
    }
    private void OnConnectTimerElapsed(Timer _t) {
    }
}
