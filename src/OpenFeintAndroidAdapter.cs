/*
 * Implements the Leaderboard contract on an Android service whose achievements are held as a list
 * of the library's Achievement objects. It tracks authorization and connection flags, the
 * achievement in progress and its status on a 0 to 100 scale, and per-level board names. It also
 * keeps a row count and a shift value alongside the OnGUI-driven achievements view.
 */
using System.Collections.Generic;

public class OpenFeintAndroidAdapter : Leaderboard
{
    public const float MAX_PROGRESS = 100f;
    public const float MIN_PROGRESS = 0f;

    string currentAchievementID;
    float currentAchievementStatus;
    List<Gree.Achievement> gaList;
    bool connectionIsAvailable;
    bool isAuthorized;
    public string[] levelNames;
    bool showAchievements;
    int numRows;
    float shift;

    void Authorize()
    {
    }

    void Start()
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

    public override void AchievementUnlock(string id)
    {
    }

    public override void AchievementUpdate(string id, float progress)
    {
    }

    void OnGUI()
    {
    }

    public override void ShowAchievements()
    {
    }

    void LogInHandler(string userID)
    {
    }

    void HighScoreSubmit(bool result)
    {
    }

    void AchievementUnlocked(bool result)
    {
    }

    void AchievementUpdated(bool result)
    {
    }
}
