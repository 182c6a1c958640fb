using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's saved progress for each level, under currentLevelDataKey + level + field name.
/// </summary>
public class PlayerProgress
{
    public const string TIME = Leaderboard.BEST_TIME;

    public static PlayerProgress current = new PlayerProgress();
    public static string currentLevelDataKey = "LevelData";

    public Dictionary<string, int> GetCurrentLevelData(Level.Type level)
    {
        var data = new Dictionary<string, int>();
        data[TIME] = PlayerPrefs.GetInt(currentLevelDataKey + level + TIME);
        return data;
    }
}
