using System.Collections.Generic;

/// <summary>
/// Base of the leaderboard backends. Every backend in the scene is listed in Instance.
/// </summary>
public abstract class Leaderboard : CreatableSingleton
{
    public const string BEST_TIME = "BestTime";
    public const string PUBLISHED_KEY = Statistic.PUBLISHED;

    public static List<Leaderboard> Instance = new List<Leaderboard>();

    protected override void Awake()
    {
        Instance.Add(this);
        base.Awake();
    }

    public abstract void Post(Statistic.Result result);
    public abstract void ShowLeaderboard();
    public abstract void AchievementUnlock(string id);
    public abstract void AchievementUpdate(string id, float progress);
    public abstract void ShowAchievements();
}
