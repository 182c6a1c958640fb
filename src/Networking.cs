using UnityEngine;

/// <summary>
/// Sets up a two-player game once the players are connected. gameName is the game type both
/// players look for on the master server.
/// </summary>
public class Networking : MonoBehaviour
{
    public string gameName;

    /// <summary>
    /// Makes this object, whose NetworkView carries the session's messages, the session's
    /// messaging center: it is kept across level loads, where the level's scripts reach it through
    /// Connector._current.
    /// </summary>
    public void CreateMessagingCenter()
    {
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Loads the level the players synced (Level.onlineLevel) through the Loading scene. Network
    /// messages wait until the level is loaded, where Syncer lets them run again.
    /// </summary>
    public void CreateSyncDestination()
    {
        Network.isMessageQueueRunning = false;
        Loading.threadLevel = ((Level.Type)Level.onlineLevel).ToString();
        Application.LoadLevel("Loading");
    }
}
