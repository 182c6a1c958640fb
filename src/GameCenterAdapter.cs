/// <summary>
/// Implements the Leaderboard contract on Game Center: posting a Statistic.Result, showing
/// leaderboards and achievements, and unlocking or updating achievements whose progress is bounded
/// by MIN_PROGRESS 0 and MAX_PROGRESS 100. Each operation has its own pair of authentication
/// handlers, one for success and one for failure. Posting scores and reporting achievements each
/// also have Register and Unregister methods plus result handlers. Execute takes a success handler
/// and an error handler of GameCenterManager's delegate types, the same types as the
/// authHandlerSucceed and authHandlerFailed fields. The adapter caches the GameCenterManager, keeps
/// the pending score as a long, keeps the current achievement ID with its percent, and has a HasJob
/// flag. Type numbers the boards from 2 (lagoon) to 7 (highscores).
/// </summary>
public class GameCenterAdapter : Leaderboard
{
    public const float MAX_PROGRESS = 100f;
    public const float MIN_PROGRESS = 0f;
    const string UNAVAILABLE = "unavailable";
    const string BUSY = "service busy";

    GameCenterManager gameCenterManagerCache;
    long score;
    Type type;
    string currentAchievement;
    float currentAchievementPercent;
    bool HasJob;
    GameCenterManager.GameCenterEventHandler authHandlerSucceed;
    GameCenterManager.GameCenterErrorEventHandler authHandlerFailed;

    public enum Type : int
    {
        lagoon = 2,
        shallowwater = 3,
        deepwater = 4,
        icewater = 5,
        dino = 6,
        highscores = 7,
    }

    public bool hasJob
    {
        set
        {
        }
    }

    void OnApplicationPause(bool paused)
    {
    }

    protected override void OnCreate()
    {
    }

    public void Auth()
    {
    }

    public override void Post(Statistic.Result result)
    {
    }

    public override void ShowLeaderboard()
    {
    }

    public void AchievmentUnlockCallback(bool b)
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

    void Execute(GameCenterManager.GameCenterEventHandler onSucceed, GameCenterManager.GameCenterErrorEventHandler onFailed)
    {
    }

    void OnPlayerAuthForShowLeaderboardsSuccess()
    {
    }

    void OnPlayerAuthForShowLeaderboardsFail(string error)
    {
    }

    void RegisterPostScore()
    {
    }

    void UnregistePostScore()
    {
    }

    void OnPlayerAuthForPostScoreSuccess()
    {
    }

    void OnPlayerAuthForPostScoreFailed(string error)
    {
    }

    void OnPostScoreSuccess(string message)
    {
    }

    void OnPostScoreFailed(string error)
    {
    }

    void RegisterAchivementsReport()
    {
    }

    void UnregisterAchivementsReport()
    {
    }

    void OnPlayerAuthForReportAchievement()
    {
    }

    void OnPlayerAuthForReportAchievementFailed(string error)
    {
    }

    void OnAchievementReported(string id)
    {
    }

    void OnAchivementFailed(string error)
    {
    }

    void OnPlayerAuthForShowAchievementsSuccess()
    {
    }

    void OnPlayerAuthForShowAchievementsFail(string error)
    {
    }
}
