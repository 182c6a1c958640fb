/*
 * Menu screen that pairs each location button with an indicator and a LocationInfo. It links to
 * difficulty, partner-finding and buy-dialog controllers, and holds a dot counter with a Timer. As
 * a MenuController, its RegisterButtons override runs when show turns it on, after the
 * preDecorator chain. UnRegisterButtons runs when show turns it off, before the postDecorator
 * chain.
 */
using UnityEngine;
public class LocationChooseController : MenuController {
    public UIButton uibBack;
    public MenuController mcDifficulty;
    public MenuController mcFindPartner;
    [SerializeField]
    public LocationChooseController.UIPair[] locations;
    public BuyDialogController mcBuyDialog;
    public ProgressController progress;
    private int dotCount;
    private Timer dotChangeTimer;
    public ElementPath buyDialogPath;
    public ConnectionMessageController msgController;
    protected override void RegisterButtons() {
    }
    protected override void UnRegisterButtons() {
    }
    private void OnButtonClicked(UIButton b) {
    }
    private void OnPushLocationButton(UIButton b) {
    }
    private void SubscribeMatchmaker() {
    }
    private void UnsubscribeMatchmaker() {
    }
    private void OnMatchMakerCancelled() {
    }
    private void OnMatchFoundSuccessfully() {
    }
    /// <summary>
    /// Receives the Connector.ConnectionError value of the failed search.
    /// </summary>
    private void OnMatchSearchFailed(Connector.ConnectionError error) {
    }
    private void OnBuyLocation(BuyDialogController mcBuy, IBuyable item) {
    }
    private void UnregisterBuyDialiog(BuyDialogController mcBuy) {
    }
    private void RegisterBuyDialog(BuyDialogController mcBuy) {
    }
    private void UpdateButtons() {
    }
    /// <summary>
    /// System.Serializable lets Unity store the locations array of UIPair entries and edit it in
    /// the Inspector.
    /// </summary>
    [System.Serializable]
    public class UIPair {
        public UIButton uib;
        public UIIndicator uii;
        public LocationInfo li;
    }
    private void OnDotChangeTimerTick(Timer self) {
    }
}
