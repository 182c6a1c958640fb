using UnityEngine;

/* 
 * Level-FinishGame_AlienForest - save current position and time to player if time and position are best
 * Parameters:
 */

public class SaveDataDecorator : Decorator
{
    protected override void Job(MenuController mc)
    {
        // The key joins the level data key, the current level and the best-time suffix; shipTime
        // is truncated to whole units.
        PlayerPrefs.SetInt(PlayerProgress.currentLevelDataKey + Statistic.Instance.currentLevel + Leaderboard.BEST_TIME, (int)Statistic.Instance.shipTime);
    }
}
