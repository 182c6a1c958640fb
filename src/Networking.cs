using UnityEngine;

/// <summary>
/// Sets up a two-player game once the players are connected. gameName is the game type both
/// players look for on the master server.
/// </summary>
public class Networking : MonoBehaviour
{
    public string gameName;

    public void CreateMessagingCenter()
    {
    }

    public void CreateSyncDestination()
    {
    }
}
