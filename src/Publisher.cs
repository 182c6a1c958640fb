using System;
using UnityEngine;

/// <summary>
/// Publishes the player's results and reports the outcome through onPosted or onFailed.
/// </summary>
public class Publisher : MonoBehaviour
{
    public event Action<Publisher> onPosted;
    public event Action<Publisher> onFailed;

    /// <summary>
    /// Posts the current result to every leaderboard in the scene and marks each one published
    /// under its name; with no leaderboard to take it, raises onFailed and marks nothing.
    /// </summary>
    public virtual void OnPost()
    {
        Statistic statistic = Statistic.Instance;
        Statistic.Result result = new Statistic.Result(statistic.count, statistic.weight, statistic.currentLevel);
        foreach (Leaderboard leaderboard in Leaderboard.Instance)
        {
            leaderboard.Post(result);
            PlayerPrefs.SetInt(leaderboard.name + Leaderboard.PUBLISHED_KEY, 1);
        }
        Action<Publisher> handler = Leaderboard.Instance.Count != 0 ? onPosted : onFailed;
        if (handler != null)
            handler(this);
    }

    public bool IsPublished(string name)
    {
        return PlayerPrefs.GetInt(name + Leaderboard.PUBLISHED_KEY) != 0;
    }
}
