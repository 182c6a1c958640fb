using UnityEngine;

/* 
 * Level-Objectives-GameLeaderboard - notify leaderboards to get fresh data from server
 * Parameters: leaderboard - leaderboard component for posting data into
 *             publisher - publisher component for getting data from server
 */
public class SynchronizeDecorator : Decorator
{
    [SerializeField]
    LocalLeaderboard leaderboard;
    [SerializeField]
    Publisher publisher;
	//Prepared data to MoveDecorator when MC has become "report completed"
    System.Collections.Generic.LinkedList<Statistic.Result> resultQueue = new System.Collections.Generic.LinkedList<Statistic.Result>();

	//Reset data from previous player
    void Awake()
    {
        // Awake clears every objective, fish state and published flag, so each new session starts
        // unpublished.
        foreach (var t in Level.currentObjectives)
            t.ResetData();
        foreach (var fish in Level.currentFishKind)
        {
            fish.state = Fish.State.Unoccured;
            PlayerPrefs.DeleteKey(Leaderboard.PUBLISHED_KEY + fish.type);
        }
        PlayerPrefs.DeleteKey(Storage._title + Leaderboard.PUBLISHED_KEY);
        PlayerPrefs.DeleteKey(leaderboard.name + Leaderboard.PUBLISHED_KEY);
        PlayerPrefs.DeleteKey(Statistic.PUBLISHED + PlayerProgress.currentLevelDataKey + Statistic.Instance.currentLevel);
        // Positive infinity is used as the "no time yet" value, so any real time counts as better.
        Statistic.Instance.shipTime = float.PositiveInfinity;
    }

	//Leaderboard updated with next data and then MoveDecorator with next data from resultQueue
    protected override void Job(MenuController mc)
    {
        RegisterPublisher(publisher);
        // The global board posts to the server first; other boards pull queued results only when
        // not already published.
        string currentName = leaderboard.gameObject.name;
        if (currentName == "global" && !Statistic.Instance.jumpUpdate)
        {
            publisher.OnPost();
        }
        else
        {
            if (!Statistic.Instance.jumpUpdate 
                && !publisher.IsPublished(currentName)
                && resultQueue.Count != 0)
            {
                Construct(resultQueue.First.Value);
                resultQueue.RemoveFirst();
            }
        }
    }

    void RegisterPublisher(Publisher p)
    {
        UnregisterPublisher(p);
        publisher.onPosted += OnPosted;
        publisher.onFailed += OnFailed;
    }

    void UnregisterPublisher(Publisher p)
    {
        publisher.onPosted -= OnPosted;
        publisher.onFailed -= OnFailed;
    }

	//Leaderboard takes the next result
    void Construct(Statistic.Result result)
    {
        leaderboard.Post(result);
    }

	//Global leaderboard updated and then leaderboard with next data
    void OnPosted(Publisher p)
    {
        // Only the global board advances the queue after a post, and at most one result is taken
        // per post.
        foreach (var lbc in Leaderboard.Instance)
        {
            if (lbc.gameObject.name == "global" && !Statistic.Instance.jumpUpdate)
            {
                if (resultQueue.Count != 0)
                {
                    Construct(resultQueue.First.Value);
                    resultQueue.RemoveFirst();
                }
                break;
            }
        }
    }

    /// <summary>
    /// Handlers are removed on failure. Job attaches them again, once, as it takes off any that are
    /// still attached.
    /// </summary>
    void OnFailed(Publisher p)
    {
        UnregisterPublisher(publisher);
    }
}
