using UnityEngine;

public partial class Connector : MonoBehaviour
{
    /// <summary>
    /// The saved prefs key of this player's id.
    /// </summary>
    public const string PLAYER_ID = "PlayerID";

    /// <summary>
    /// Saves this player's id, the name its server goes by, in the saved prefs. Nothing on this
    /// machine carries them to the other device.
    /// </summary>
    void savePlayerIDCloud()
    {
        PlayerPrefs.SetString(PLAYER_ID, serverName);
        PlayerPrefs.Save();
    }
}
