using UnityEngine;

/// <summary>
/// Controls the local player.
/// </summary>
public class PlayerController : MonoBehaviour
{
    public GameOverController gameOver;

    /// <summary>
    /// Ends the player's game: the game over screen shows.
    /// </summary>
    public void Death()
    {
        gameOver.Show();
    }
}
