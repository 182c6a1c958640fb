/*
 * Runs the in-level side of a two-player session. Outside a session, Start ends the player's game
 * at once. Inside one, it keeps the parent object across scene loads, enables the wait,
 * connection-lost, loading and game-over screens, listens for ends of task queues and broadcasts
 * SetSyncronizedData. TaskEnded counts finished queues: the first records session statistics, the
 * second hides the wait screen, and the third hides the loading screen, resumes messages and
 * attaches the camera, shoot, game-over and HUD handlers. Positions arrive by RPC and are applied
 * to the object tagged Tags.NetworkPlayer, which the pawn creates on first arrival.
 */
using System;
using UnityEngine;

public class Syncer : MonoBehaviour
{
    public enum SYNC_TYPE : int
    {
        SEND,
        RECIEVE,
    }
    /// <summary>
    /// Only SEND makes EndGame send IncrementDeath.
    /// </summary>
    public SYNC_TYPE syncType = SYNC_TYPE.SEND;
    public float time;
    
    /// <summary>
    /// Created in SyncPosition. While it runs, incoming positions neither restart it nor set up the
    /// pawn again.
    /// </summary>
    Timer playerUpdateTimer;
    public float dataSendInterval = 0.5f; // Interval between each data packet emit
    public float dataUpdateInterval = 6f; // Interpolation period, ex. 6 sec.

    public int players;

    /// <summary>
    /// Counts TaskQueueEnded events; TaskEnded acts on the first three only.
    /// </summary>
    int tasksDone = 0;
    bool gameStarted = false;
    /// <summary>
    /// Makes EndGame act at most once per Start.
    /// </summary>
    bool gameFinished = false;
    
    //Game UI Controllers
    public PlayersWait waitScreen;
    public ConnectionLostController connectionLost;
    public LoadingController loading;
    public GameOverController gameOver;

    public NetworkPawn pawn;

    void Start()
    {
        // With no session the player's game ends at once and no handlers are attached.
        if (!Network.isServer && !Network.isClient)
        {
            BroadcastMessage("PlayerDeath");
            return;
        }
        gameStarted = false;
        gameFinished = false;

        // Keeps the parent object alive across scene loads, so this object must have a parent.
        DontDestroyOnLoad(transform.parent.gameObject);

        waitScreen.enabled = true;
        connectionLost.enabled = true;
        loading.enabled = true;
        gameOver.enabled = true;
        
        TaskController.Instance.TaskQueueEnded += TaskEnded;

        if (Network.isClient || Network.isServer)
        {
            //  Setting up game/syncro components
            BroadcastMessage("SetSyncronizedData", SendMessageOptions.DontRequireReceiver);
        }
    }
    
    /// <summary>
    /// Losing focus pauses the ball's motion and holds incoming network messages until focus
    /// returns.
    /// </summary>
    void OnApplicationFocus(bool focus)
    {
        if (Network.isServer || Network.isClient)
        {
            gameObject.GetComponent<ShootMessage>().baseball.motionPaused = !focus;
            Network.isMessageQueueRunning = focus;
        }
    }
    
    //Player interrupt / connection lost ( cable unplugged etc. ) handlers
    void OnApplicationQuit()
    {
        if (Network.isClient || Network.isServer) 
        {
            // Tells the others through the Connector's NetworkView that this player is gone, then
            // closes the first connection, if any, and disconnects.
            Connector._current.GetComponent<NetworkView>().RPC("ReportConnectionLost", RPCMode.Others, Network.player);
            if (Network.connections.Length > 0)
                Network.CloseConnection(Network.connections[0], true);
            Network.Disconnect();
        }
    }
    /// <summary>
    /// Leaves the session.
    /// </summary>
    void Disconnect()
    {
        Network.Disconnect();
    }
    /// <summary>
    /// Both disconnect handlers show the connection-lost screen, with a state saying which side
    /// dropped, and end the player's game.
    /// </summary>
    void OnPlayerDisconnected(NetworkPlayer player)
    {
        connectionLost.state = ConnectionLostController.State.LOST_BY_PEER;
        connectionLost.show = true;
        PlayerDeath();
    }
    void OnDisconnectedFromServer(NetworkDisconnection info)
    {
        connectionLost.state = ConnectionLostController.State.LOST_BY_SELF;
        connectionLost.show = true;
        PlayerDeath();
    }

	/// <summary>
	/// Removing a handler that was never attached does nothing, so this holds whichever TaskEnded
	/// step was reached.
	/// </summary>
	void OnDestroy()
	{
		ShootInProgress.OnPlayerShoot -= OnPlayerShoot;
		MenuController.shouldBeHidden -= OnHUDEnable;
		TaskController._current.TaskQueueEnded -= TaskEnded;
	}
    
    void TaskEnded(Task task)
    {
        // tasksDone is read before it is incremented: the first end matches case 0, the second
        // case 1, the third case 2, and later ends match no case.
        switch (tasksDone++)
        {
            case 0:
                {
                    Statistic.Instance.AddStartSession();
                    Statistic.Instance.defaultAccelerometer = Input.acceleration;

                    PlayerPrefs.SetInt("firstlaunch", 1);
					
                    if (Statistic.Instance.IsStartingFirstLevel)
                    {
                        BroadcastMessage("TurnOnBanListener");
                    }
                }
                break;
            case 1:
                {
                    if(Network.isServer || Network.isClient)
                    {
						// When onlineLevel is still -1, it takes the locally loaded level.
						if(Level.onlineLevel == -1)
							Level.onlineLevel =  Level.loadLevel;

                        // The wait screen is hidden as a queued task rather than at once.
                        TaskController.Instance
                            .Add(() => { waitScreen.enabled = false; })
                            .RunTaskQueue();
                    }
                    else
                        PlayerDeath(); // Single Player
                    break;
                }
        case 2:
                {
                    loading.enabled = false;
                    Network.isMessageQueueRunning = true;

                    TaskController.Instance
                        .Add(() =>
                        {
                            Camera.main.GetComponent<CameraController>().enableAutomove = true;
                            Camera.main.GetComponent<CameraController>().SetAutomove(Camera.main.transform.position);
                            
                            // These three handlers come off again in OnGameOverShown, and two of
                            // them also in OnDestroy.
                            ShootInProgress.OnPlayerShoot += OnPlayerShoot;
                            gameOver.onGameOverShown += OnGameOverShown;
                            MenuController.shouldBeHidden += OnHUDEnable;
                        })
                        .RunTaskQueue();
                    break;
                }
        }
    }
    
    void PlayerDeath()
    {
        gameObject.GetComponent<PlayerController>().Death();
    }
    
    /// <summary>
    /// When the game-over screen shows, the shoot, game-over and HUD handlers are removed, a
    /// session is left through Disconnect, and TurnOnBanListener is broadcast.
    /// </summary>
    void OnGameOverShown(MenuController mc)
    {
        ShootInProgress.OnPlayerShoot -= OnPlayerShoot;
        gameOver.onGameOverShown -= OnGameOverShown;
		if(Network.isClient || Network.isServer)
			SendMessage("Disconnect");
		BroadcastMessage("TurnOnBanListener");
        MenuController.shouldBeHidden -= OnHUDEnable;
    }
    
    /// <summary>
    /// While attached, any controller being hidden, not only the HUD, ends the player's game,
    /// because mc is not checked.
    /// </summary>
    void OnHUDEnable(MenuController mc)
    {
        SendMessage("PlayerDeath");
    }

    /// <summary>
    /// Sets the shoot state locally and calls Shoot on every peer, this one included, so each side
    /// runs InstantiateServerBall.
    /// </summary>
    void OnPlayerShoot()
    {
		pawn.SetState(NetworkPawn.PawnAnimationState.SHOOT);
        GetComponent<NetworkView>().RPC("Shoot", RPCMode.All);
    }
    
    /// <summary>
    /// Unlike UpdatePlayerData, this does not check that a Tags.Player object exists.
    /// </summary>
    void SendPlayerData(Timer t)
    {
        GameObject syncPlayer = GameObject.FindGameObjectWithTag(Tags.Player);
        GetComponent<NetworkView>().RPC("SyncPosition", RPCMode.Others, syncPlayer.transform.position);
    }

    /// <summary>
    /// Tick handler of playerUpdateTimer: sends this side's player position to the others if a
    /// player object exists.
    /// </summary>
    void UpdatePlayerData(Timer t)
    {
        GameObject syncPlayer = GameObject.FindGameObjectWithTag(Tags.Player);
        if (syncPlayer)
        {
            GetComponent<NetworkView>().RPC("SyncPosition", RPCMode.Others, syncPlayer.transform.position);
        }
    }

    [RPC]
    void Shoot()
    {
        SendMessage("InstantiateServerBall");
    }
    
    [RPC]
    void SyncPosition(Vector3 _pos, NetworkMessageInfo msg)
    {
        GameObject _go;
        // A new update timer starts only when none is running, and the pawn is set up only if no
        // network figure exists at that moment.
        if (playerUpdateTimer == null || !playerUpdateTimer.TimerRunning)
        {
            playerUpdateTimer = new Timer(dataUpdateInterval);
            playerUpdateTimer.tickEvent += UpdatePlayerData;

            _go = GameObject.FindGameObjectWithTag(Tags.NetworkPlayer);
            if (!_go)
            {
                // Call pawn to create a player. We could use "instatiate" factory method, but it is better to keep
                //  this pawn for future network actions (if we want to)
                pawn.ForcedSetState(NetworkPawn.PawnAnimationState.IDLE);
                pawn.Initialize();
            }
        }

        // The received position is applied directly, with no interpolation.
        GameObject.FindGameObjectWithTag(Tags.NetworkPlayer).transform.position = _pos;
    }
    
    [RPC]
    void ReportConnected(NetworkMessageInfo info)
    {
        // Removes any previous network figure. Only when a connection exists does it hide the wait
        // screen, resume messages and move the pawn's instance to the pawn.
        GameObject _go = GameObject.FindGameObjectWithTag(Tags.NetworkPlayer);
        if (_go)
        {
            Destroy(_go);
        }

        if (Network.connections.Length < 1) return;

        waitScreen.enabled = false;
        Network.isMessageQueueRunning = true;

        pawn.Spawn();
    }

    [RPC]
    void StartGame()
    {
        GetComponent<ShootMessage>().baseball.timer.TimerRunning = true;
    }

    [RPC]
    private void PauseGame(bool _b)
    {
        PauseMenuController.current.SomeonePaused = _b;
        // Freezes time while paused and restores normal speed otherwise. The player's idle
        // animation moves to layer 1 while paused and to -1 afterwards.
        Time.timeScale = _b ? 0 : 1;
        GameObject.FindGameObjectWithTag(Tags.Player).GetComponent<PlayerController>().animation["idle"].layer =
            _b ? 1 : -1;
    }

    [RPC]
    void EndGame(string msg)
    {
        if (!gameFinished)
        {
            gameFinished = true;

            // A non-empty message adds 10 to the ball owner's score; an empty one adds nothing.
            if (msg.Length > 0)
                GetComponent<ShootMessage>().baseball.Owner.objectiveData.Score += 10;
            if (syncType == SYNC_TYPE.SEND)
                SendMessage("IncrementDeath");
        }
    }

    void BroadcastPause(bool pause)
    {
        // Only the others pause; this side's time scale is left unchanged.
        GetComponent<NetworkView>().RPC("PauseGame", RPCMode.Others, pause);
    }
}
