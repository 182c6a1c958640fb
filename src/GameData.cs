using UnityEngine;

/// <summary>
/// The level's game data object; Instance is the one in the scene.
/// </summary>
public class GameData : MonoBehaviour
{
    public static GameData Instance;

    private void Awake()
    {
        Instance = this;
    }
}
