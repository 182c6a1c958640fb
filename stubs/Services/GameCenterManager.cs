// Stand-in for the Game Center plug-in (sign-in and matchmaking on the device's Game Center).
// This machine has no Game Center: by default signing in fails and an invitation finds nobody.
// A caller playing Game Center (a test, or the host) can let the local player sign in and raise
// the matchmaker's events; the invitations and cancelled requests the game sends are counted.
// Only the members the game calls, and the service's side.
public class GameCenterManager
{
    public delegate void GameCenterEventHandler();
    public delegate void GameCenterErrorEventHandler(string error);

    public static GameCenterManager _current = new GameCenterManager();

    public event GameCenterEventHandler MatchmakerCancelledEvent;
    public event GameCenterEventHandler MatchmakerFinishEvent;
    public event System.Action<int> MatchmakerFoundMatchEvent;
    public event GameCenterErrorEventHandler MatchmakerFindMatchFailedEvent;

    /// <summary>Set by the caller playing Game Center to let the local player sign in.</summary>
    public bool signInAllowed;
    /// <summary>How many times the game sent an invitation, and cancelled a matchmaker request.</summary>
    public int invitations;
    public int cancelledRequests;

    public void SetupInviteHandler() { }

    public void AuthenticateLocalUser(GameCenterEventHandler onSucceed, GameCenterErrorEventHandler onFailed)
    {
        if (signInAllowed)
            onSucceed();
        else
            onFailed("Game Center is not available on this device");
    }

    public void InvitePlayer() { invitations++; }

    public void CancelMatchmakerRequest() { cancelledRequests++; }

    /// <summary>The service's side: a match found with this many players.</summary>
    public void FoundMatch(int players)
    {
        if (MatchmakerFoundMatchEvent != null) MatchmakerFoundMatchEvent(players);
    }

    /// <summary>The service's side: the search finished without a match.</summary>
    public void FinishSearch()
    {
        if (MatchmakerFinishEvent != null) MatchmakerFinishEvent();
    }

    /// <summary>The service's side: the search failed with this error.</summary>
    public void FailSearch(string error)
    {
        if (MatchmakerFindMatchFailedEvent != null) MatchmakerFindMatchFailedEvent(error);
    }

    /// <summary>The service's side: the player cancelled the search.</summary>
    public void CancelSearch()
    {
        if (MatchmakerCancelledEvent != null) MatchmakerCancelledEvent();
    }
}
