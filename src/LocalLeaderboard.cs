/*
 * Keeps one Statistic.Result per level in the results dictionary, keyed by the level's enum name,
 * and saves it to PlayerPrefs under Constants.HIGHSCORE plus the board's name. OnCreate rebuilds
 * the dictionary from that saved string. Post and DeleteResult each change one entry and then
 * rewrite the whole string, so after either call the saved text matches the dictionary.
 * Achievement state is a separate map of progress and flag pairs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LocalLeaderboard : Leaderboard
{
    public Dictionary<string, Statistic.Result> results;
    Dictionary<string, Constants.Pair<float, bool>> achievementsStatus;
    Statistic.Result lastOne;
    bool loadCompleted;

    public event Action<LocalLeaderboard> onShown;

    bool loadComplete
    {
        set
        {
        }
    }

    /// <summary>
    /// A destroyed board leaves the list of live leaderboards.
    /// </summary>
    void OnDestroy()
    {
        // Assumes the board is registered in Instance; removing an absent entry does nothing.
        Instance.Remove(this);
    }

    /// <summary>
    /// Reads the results saved under this board's name.
    /// </summary>
    protected override void OnCreate()
    {
        results = new Dictionary<string, Statistic.Result>();
        // GetString returns an empty string when nothing has been saved, and an empty string
        // splits into no entries, so the board starts empty.
        string data = PlayerPrefs.GetString(Constants.HIGHSCORE + name);
        foreach (string entry in data.Split(new char[] { Constants.seporator[0] }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] fields = entry.Split(Constants.subSeporator[0]);
            // A malformed entry throws from Enum.Parse, int.Parse or float.Parse, or from indexing
            // fewer than three fields, and this stops the loading.
            Level.Type location = (Level.Type)Enum.Parse(typeof(Level.Type), fields[0]);
            // For an entry whose fields are a level name, 3 and 2.5, the result holds count 3 and
            // weight 2.5 for that level, and a later entry for the same level overwrites it.
            AddResult(location, new Statistic.Result(int.Parse(fields[1]), float.Parse(fields[2]), location), results);
        }
    }

    public override void Post(Statistic.Result result)
    {
        // Replaces any earlier result for the same level, whatever its count or weight.
        AddResult(result.location, result, results);
        WriteResults(results);
    }

    public override void ShowLeaderboard()
    {
    }

    public void DeleteResult(Level.Type type)
    {
        // Removing a level with no result changes nothing, but the string is still rewritten.
        results.Remove(type.ToString());
        WriteResults(results);
    }

    /// <summary>
    /// One result per level: a new result replaces the level's last one.
    /// </summary>
    void AddResult(Level.Type currentLevel, Statistic.Result result, Dictionary<string, Statistic.Result> results)
    {
        results[currentLevel.ToString()] = result;
    }

    /// <summary>
    /// Saves the results as "level;count;weight" entries, each ended by ":".
    /// </summary>
    void WriteResults(Dictionary<string, Statistic.Result> results)
    {
        // With no results an empty string is saved, which OnCreate reads back as no entries.
        string data = "";
        foreach (KeyValuePair<string, Statistic.Result> pair in results)
            data += pair.Key + Constants.subSeporator + pair.Value.count + Constants.subSeporator + pair.Value.weight + Constants.seporator;
        PlayerPrefs.SetString(Constants.HIGHSCORE + name, data);
        PlayerPrefs.Save();
    }

    public override void AchievementUnlock(string id)
    {
    }

    public override void AchievementUpdate(string id, float progress)
    {
    }

    public override void ShowAchievements()
    {
    }

    public void SetPublished(string id)
    {
    }

    void ReturnResult(Dictionary<string, Constants.Pair<float, bool>> res)
    {
    }

    void ReadAchivements()
    {
    }

    void WriteAchievements(Dictionary<string, Constants.Pair<float, bool>> achievements)
    {
    }
}
