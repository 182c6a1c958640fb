// Stand-in for the Game Center plug-in (sign-in and matchmaking on the device's Game Center).
// This machine has no Game Center: signing in fails, and an invitation finds nobody, so no
// matchmaker event is ever raised. Only the members the game calls.
public class GameCenterManager
{
    public delegate void GameCenterEventHandler();
    public delegate void GameCenterErrorEventHandler(string error);

    public static GameCenterManager _current = new GameCenterManager();

    public event GameCenterEventHandler MatchmakerCancelledEvent;
    public event GameCenterEventHandler MatchmakerFinishEvent;
    public event System.Action<int> MatchmakerFoundMatchEvent;
    public event GameCenterErrorEventHandler MatchmakerFindMatchFailedEvent;

    public void SetupInviteHandler() { }

    public void AuthenticateLocalUser(GameCenterEventHandler onSucceed, GameCenterErrorEventHandler onFailed)
    {
        onFailed("Game Center is not available on this device");
    }

    public void InvitePlayer() { }

    public void CancelMatchmakerRequest() { }
}
