/*
 * Sets up a two-player match through Game Center invitations and Unity's legacy networking, and
 * reports the outcome through public callbacks. Invite waits half a second, asks GameCenterManager
 * to invite a player and subscribes to its matchmaker events, while a 20-second timer reports a
 * timeout. A found match stops that timer and, three seconds later, calls savePlayerIDCloud and
 * has the Networking component create its messaging center. The Callback RPC stores a target
 * server name and requests the master server host list; OnMasterServerEvent connects to the
 * matching host, and OnConnectedToServer fires the callbacks, sends the level number and starts a
 * reconnection watchdog. Failures go through ReportSearchError, which first disconnects if a
 * connection exists.
 */
using UnityEngine;
using System;
using System.Linq;

public partial class Connector : MonoBehaviour
{
    /// <summary>
    /// Write-only: assigning sets _current, and reads go through the public _current field.
    /// </summary>
    public static Connector current
    {
        set 
        {
            _current = value;
        }
    }

    /// <summary>
    /// The live Connector. Awake replaces it and destroys the previous one's game object, but only
    /// while no connection exists.
    /// </summary>
    public static Connector _current = null;
    /// <summary>
    /// Passed to OnSearchFailed to say which step failed.
    /// </summary>
    public enum ConnectionError : int
    {
        GameCenterUnavailable,
        MasterServerError,
        ServerError,
        SearchError,
        ClientHasNoMP,
        ConnectionTimedOut,
    }
    
    /// <summary>
    /// Built in Invite from the device's unique identifier with hyphens removed, so "AB-CD" becomes
    /// "ABCD"; here it is only logged.
    /// </summary>
    string serverName;
    /// <summary>
    /// Set by the Callback RPC; OnMasterServerEvent connects only to a host whose gameName equals
    /// it.
    /// </summary>
    string targetServerName;

    /// <summary>
    /// OnMatchFound and OnFinished are invoked without a null check in OnMatchmakerFoundMatch,
    /// ReportSearchError and OnLevelWasLoaded, so they must be assigned before those run.
    /// </summary>
    public Action OnMatchFound;
    public Action<ConnectionError> OnSearchFailed;
    public Action OnSearchCancelled;
    public Action OnStarted;
    public Action OnFinished;

    float timeout = 20f;
    Timer timeoutTimer;
    /// <summary>
    /// The watchdog acts while reconnections is at most 4, and the count is never reset, so at most
    /// five watchdog disconnects (counts 0 through 4) happen over this Connector's life.
    /// </summary>
    int reconnectionsLimit = 4;
    int reconnections = 0;

    /// <summary>
    /// Either 0 or 1. It guards Subscribe and Unsubscribe so each matchmaker handler is attached at
    /// most once.
    /// </summary>
    int subscribed = 0;
    bool inviteHandlerSetUp = false;

    HostData targetHost = null;
    
    void Awake()
    {
        // During a live session the current Connector is kept and this one does not take over.
        if (!Network.isClient && !Network.isServer)
        {
            if (Connector._current != null && Connector._current != this)
            {
                Destroy(_current.gameObject);
            }
            _current = this;
        }
    }

    /// <summary>
    /// An existing connection is torn down first (OnFinished runs, the matchmaker handlers come
    /// off, then Network.Disconnect), and only then is OnSearchFailed raised, if set.
    /// </summary>
    void ReportSearchError(ConnectionError error)
    {
        if (Network.isClient || Network.isServer)
        {
            Debug.Log("Connection already established. Disconnecting ...");
            OnFinished();
            Unsubscribe();
            Network.Disconnect();
        }
        if (OnSearchFailed != null)
        {
            OnSearchFailed(error);
        }
    }
    
    public void SetupInviteHandler()
    {
        // The flag stays true after the first call, so later calls do nothing.
        if (!inviteHandlerSetUp)
        {
            GameCenterManager._current.SetupInviteHandler();
            Debug.Log("Invite Handler is set up");
        }
        inviteHandlerSetUp = true;
    }

    void OnAuthenticate()
    {
        Invite();
    }

    /// <summary>
    /// Draws a button on every GUI pass. A click starts Game Center authentication, which leads
    /// either to Invite or to a GameCenterUnavailable report.
    /// </summary>
    void OnGUI()
    {
        if (GUILayout.Button("String"))
        {
            GameCenterManager._current.AuthenticateLocalUser(OnAuthenticate, OnAuthenticationFailed);
        }
    }

    void OnAuthenticationFailed(string error)
    {
        Debug.LogError(" Game Center Authtentication Failed! "+error);
        ReportSearchError(ConnectionError.GameCenterUnavailable);
    }

    /// <summary>
    /// After any scene load during a session, the handlers come off and OnFinished fires three
    /// seconds later. ForceUnsubscribeAll runs whether or not a session exists.
    /// </summary>
    void OnLevelWasLoaded(int levelID)
    {
        if (Network.isClient || Network.isServer)
        {
            Unsubscribe();
            new Timer(3f).tickEvent += delegate(Timer self)
            {
                OnFinished();
            };
        }
        ForceUnsubscribeAll();
    }

    /// <summary>
    /// Removes all four handlers regardless of the counter and resets it, unlike Unsubscribe, which
    /// acts only when subscribed is 1. Removing a handler that was never added does nothing.
    /// </summary>
    void ForceUnsubscribeAll()
    {
        GameCenterManager._current.MatchmakerCancelledEvent -= OnMatchmakerCancelled;
        GameCenterManager._current.MatchmakerFinishEvent -= OnMatchmakerFinish;
        GameCenterManager._current.MatchmakerFoundMatchEvent -= OnMatchmakerFoundMatch;
        GameCenterManager._current.MatchmakerFindMatchFailedEvent -= OnMatchFindFailed;
        subscribed = 0;
    }

	public void Invite()
	{
        serverName = SystemInfo.deviceUniqueIdentifier.Replace("-", "");
        Debug.Log(serverName + " is the server");
        // The invite and the subscription happen half a second after this method returns, while
        // the timeout below starts at once.
        new Timer(.5f).tickEvent += delegate(Timer self) 
		{
        	GameCenterManager._current.InvitePlayer();
			Subscribe();
		};
        // If no player connects within the timeout (20 s), the search is reported as timed out; an
        // earlier search's timeout is stopped.
        if (timeoutTimer != null) timeoutTimer.Stop();
        timeoutTimer = new Timer(timeout);
        timeoutTimer.tickEvent += delegate(Timer self)
        {
            Debug.LogError("GameCenter Connection Timed Out");
            ReportSearchError(ConnectionError.ConnectionTimedOut);
            Unsubscribe();
        };
    }
    void Subscribe()
    {
        if (subscribed == 0)
        {
            subscribed += 1;
            GameCenterManager._current.MatchmakerCancelledEvent += OnMatchmakerCancelled;
            GameCenterManager._current.MatchmakerFinishEvent += OnMatchmakerFinish;
            GameCenterManager._current.MatchmakerFoundMatchEvent += OnMatchmakerFoundMatch;
            GameCenterManager._current.MatchmakerFindMatchFailedEvent += OnMatchFindFailed;
        }
    }

    void Unsubscribe()
    {
        if (subscribed == 1)
        {
            subscribed = 0;
            GameCenterManager._current.MatchmakerCancelledEvent -= OnMatchmakerCancelled;
            GameCenterManager._current.MatchmakerFinishEvent -= OnMatchmakerFinish;
            GameCenterManager._current.MatchmakerFoundMatchEvent -= OnMatchmakerFoundMatch;
            GameCenterManager._current.MatchmakerFindMatchFailedEvent -= OnMatchFindFailed;
        }
    }

    void OnMatchFindFailed(string error)
    {
        Debug.LogError(" Game Center FindMatch Request Failed ! " + error);
        ReportSearchError(ConnectionError.SearchError);
        Unsubscribe();
    }

    /// <summary>
    /// A cancelled matchmaker is also reported as SearchError, after the pending request is
    /// cancelled.
    /// </summary>
    void OnMatchmakerCancelled()
    {
        Debug.LogWarning("Game Center FindMatch Request Cencelled !");
		GameCenterManager._current.CancelMatchmakerRequest();
        ReportSearchError(ConnectionError.SearchError);

		Unsubscribe();
        
    }
    /// <summary>
    /// Removes the found-match handler directly, then Unsubscribe removes all four handlers if the
    /// counter still says subscribed. A match found after this is not handled.
    /// </summary>
    void OnMatchmakerFinish()
    {

        Debug.LogWarning("Game Center FindMatch Request Finished !");
        GameCenterManager._current.MatchmakerFoundMatchEvent -= OnMatchmakerFoundMatch;

        Unsubscribe();
    }
    /// <summary>
    /// A found match stops all matchmaker listening, raises OnMatchFound, then runs
    /// OnPlayerConnected with a default NetworkPlayer.
    /// </summary>
    void OnMatchmakerFoundMatch(int n)
    {
		ForceUnsubscribeAll();
        OnMatchFound();
        OnPlayerConnected(new NetworkPlayer());
    }

    /// <summary>
    /// Stops the search timeout. Three seconds later it calls savePlayerIDCloud and, if a Connector
    /// is current, creates the messaging center on that Connector's Networking component. Unity
    /// also calls this on a server when a player connects.
    /// </summary>
    void OnPlayerConnected(NetworkPlayer _p)
    {
        if(timeoutTimer != null) timeoutTimer.Stop();

        Timer t = new Timer(3f);
        t.tickEvent += delegate(Timer self)
        {
            savePlayerIDCloud();
            if (_current != null) _current.GetComponent<Networking>().CreateMessagingCenter();
        };
    }

    /// <summary>
    /// Every 2 seconds, checks whether any connection's IP is contained in targetHost's addresses.
    /// While one is, the check re-arms itself; when none is, it disconnects half a second later and
    /// counts a reconnection.
    /// </summary>
    void SetupDisconnectionTimer()
    {
        // Watches the host OnMasterServerEvent connected to; with none no watchdog is started.
        if (targetHost != null)
        {
            Timer timerDisconnect = new Timer(2f);
            timerDisconnect.tickEvent += delegate(Timer self)
            {
                if (reconnections <= reconnectionsLimit)
                {
                    // There is such a problem as destination player leave before connection to MP game established
                    //  especially with uWiFi. This timer checks if there is any players by known targetHost. If there is no
                    //  then we try to reconnect app to MP game until timeouts again.

                    if (Network.connections == null || !Network.connections.Any(c => targetHost.ip.Contains(c.ipAddress)))
                    {
                        Debug.LogWarning("(Surprised) App Disconnected. Reconnecting ...");
                        reconnections++;
                        new Timer(0.5f).tickEvent += delegate(Timer _self) { Network.Disconnect(); };
                    }
                    else SetupDisconnectionTimer();

                }
            };
        }
    }

    /// <summary>
    /// On receiving a host list, drops any current connection and connects to the first host whose
    /// gameType equals Networking.gameName and whose gameName equals targetServerName. With no
    /// match, nothing is connected and only an empty list is logged.
    /// </summary>
    void OnMasterServerEvent(MasterServerEvent _event)
    {
        if (_event == MasterServerEvent.HostListReceived)
        {
            HostData[] hosts = MasterServer.PollHostList();
            
            Network.Disconnect();
            if (hosts.Length == 0)
            {
                Debug.LogError("Game Not Found");
            }
            foreach (var host in hosts)
            {
                if (host.gameType == GetComponent<Networking>().gameName && (targetServerName == host.gameName))
                {
                    targetHost = host;
                    Network.Connect(host);
                    break;
                }
            }
        }
    }

    void OnFailedToConnect(NetworkConnectionError error)
    {
        Debug.LogError("Game Not Found :(" + error);
        ReportSearchError(ConnectionError.ServerError);
    }

    void OnFailedToConnectToMasterServer(NetworkConnectionError error)
    {
        Debug.LogError("Can't connect to Master Server :(" + error);
        ReportSearchError(ConnectionError.MasterServerError);
    }

    /// <summary>
    /// OnMatchFound fires at most once per assignment, because it is cleared right after the call.
    /// </summary>
    void OnConnectedToServer()
    {
        if (OnMatchFound != null) 
        { 
            OnMatchFound();
            OnMatchFound = null;
        }
        // MP Game connection is over
        if ((Network.isClient || Network.isServer) && OnFinished != null) OnFinished();

        // The coroutine is started by name on the current Connector, which need not be this
        // instance.
        _current.StartCoroutine("NetworkWait");

        // Syncronize new level number for client
        GetComponent<NetworkView>().RPC("SyncDestinationLevel", RPCMode.Others, Level.loadLevel);
        SetupDisconnectionTimer();
    }

    /// <summary>
    /// Called on the other side by the RPC in OnConnectedToServer, with the sender's
    /// Level.loadLevel.
    /// </summary>
    [RPC]
    public void SyncDestinationLevel(int level)
    {
		// While still in the menu scene the level cannot be applied yet, so it is tried again here
		// every second until this side has left the menu.
		if(Application.loadedLevelName != "MenuScene")
		{
	        Level.onlineLevel = level;
	        Debug.Log("Syncronized level: " + Level.onlineLevel);
	        GetComponent<Networking>().CreateSyncDestination();
		}
		else
		{
			new Timer(1).tickEvent +=  delegate(Timer _t) {
				SyncDestinationLevel(level);

				};
		}
    }

    /// <summary>
    /// Invoked remotely: disconnects and reports ClientHasNoMP.
    /// </summary>
    [RPC]
    void ReportMPNotAvailable()
    {
    	Network.Disconnect();
        ReportSearchError(ConnectionError.ClientHasNoMP);
    }
    /// <summary>
    /// Invoked remotely with the host's server name. It starts the host-list request, whose answer
    /// arrives in OnMasterServerEvent.
    /// </summary>
    [RPC]
    void Callback(string targetServerName)
    {
        this.targetServerName = targetServerName;
        MasterServer.RequestHostList(GetComponent<Networking>().gameName);
    }
}
