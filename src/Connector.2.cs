using UnityEngine;

public partial class Connector : MonoBehaviour
{
    /// <summary>
    /// Saves this player's id where the other device can read it.
    /// </summary>
    void savePlayerIDCloud()
    {
    }
}
