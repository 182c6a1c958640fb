using System;
using System.Collections.Generic;

public class LocalLeaderboard : Leaderboard
{
    /// <summary>
    /// Results keyed by level name.
    /// </summary>
    public Dictionary<string, Statistic.Result> results;
    /// <summary>
    /// For each achievement, the progress and whether it has been published.
    /// </summary>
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

    void OnDestroy()
    {
    }

    protected override void OnCreate()
    {
    }

    public override void Post(Statistic.Result result)
    {
    }

    public override void ShowLeaderboard()
    {
    }

    public void DeleteResult(Level.Type type)
    {
    }

    void AddResult(Level.Type currentLevel, Statistic.Result result, Dictionary<string, Statistic.Result> results)
    {
    }

    void WriteResults(Dictionary<string, Statistic.Result> results)
    {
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
