using System;
using UnityEngine;

/// <summary>
/// Publishes the player's results and reports the outcome through onPosted or onFailed.
/// </summary>
public class Publisher : MonoBehaviour
{
    public event Action<Publisher> onPosted;
    public event Action<Publisher> onFailed;

    public virtual void OnPost()
    {
    }

    public bool IsPublished(string name)
    {
        return PlayerPrefs.GetInt(name + Leaderboard.PUBLISHED_KEY) != 0;
    }
}
