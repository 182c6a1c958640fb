using System.Collections.Generic;
using UnityEngine;

public partial class Level : MonoBehaviour
{
    /// <summary>
    /// The level number of a two-player game; -1 until the players have synced one.
    /// </summary>
    public static int onlineLevel = -1;
    /// <summary>
    /// The level number this player loads.
    /// </summary>
    public static int loadLevel;
    /// <summary>
    /// Set once the start menu has started.
    /// </summary>
    public static bool start;
    /// <summary>
    /// The objectives and the kinds of fish of the current level.
    /// </summary>
    public static List<Task> currentObjectives = new List<Task>();
    public static List<Fish> currentFishKind = new List<Fish>();

    /// <summary>
    /// Records a location as bought: its levelAccess in Statistic is set and saved, and the saved
    /// count of bought locations, which Burse seeds the wallet from, is one more. A location
    /// already open, bought before or open from the start, is not counted again.
    /// </summary>
    private void AddBoughtLocation(Type type)
    {
        if (Statistic.Instance.levelAccess[(int)type] != 0 || Constants.instance.IsUnlockedByDefault(type))
            return;
        Statistic.Instance.levelAccess[(int)type] = 1;
        PlayerPrefs.SetInt(Constants.LEVEL_ACCESS + type, 1);
        string boughtKey = Constants.ACHIEVEMENTS_CONTROLLER + AchievementsController.Achievement.buyAllLocations;
        PlayerPrefs.SetInt(boughtKey, PlayerPrefs.GetInt(boughtKey, 0) + 1);
        PlayerPrefs.Save();
    }
}
