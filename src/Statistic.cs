using System;
using UnityEngine;

public class Statistic : MonoBehaviour
{
    const float fbMargin = 1.2f;

    [SerializeField]
    public int count;
    [SerializeField]
    public float weight;
    [SerializeField]
    private float _accuracy;
    public int spearsShot;
    public float spearsHit;
    public int hitsTaken;

    [SerializeField]
    private int[] countPool;
    [SerializeField]
    private float[] weightPool;

    private static Statistic statistic;

    public int thisCompleted;
    public int rivalCompleted;
    public int totalTasks;

    string separator = Constants.seporator;
    string valueSeparator = Constants.subSeporator;

    /// <summary>
    /// Key part under which a published result is marked.
    /// </summary>
    public const string PUBLISHED = "Published";

    public Level.Type currentLevel;
    /// <summary>
    /// Time of the current run; SynchronizeDecorator starts it at infinity.
    /// </summary>
    public float shipTime;
    /// <summary>
    /// Indexed by Level.Type; zero means the location is not owned. Read back in Awake from what
    /// Level.AddBoughtLocation saves.
    /// </summary>
    public int[] levelAccess = new int[(int)Level.Type.Dino + 1];
    public bool jumpUpdate;
    public int startSessions;
    /// <summary>
    /// Device tilt at the start of the session, taken as the rest position.
    /// </summary>
    public Vector3 defaultAccelerometer;

    public static Statistic Instance { get { return statistic; } }

    /// <summary>
    /// True when the level being started is the first location, the Lagoon.
    /// </summary>
    public bool IsStartingFirstLevel { get { return currentLevel == Level.Type.Lagoon; } }

    private void Awake()
    {
        statistic = this;
        for (int i = 0; i < levelAccess.Length; ++i)
            levelAccess[i] = PlayerPrefs.GetInt(Constants.LEVEL_ACCESS + (Level.Type)i, 0);
    }

    public void AddStartSession()
    {
        ++startSessions;
    }

    private void OnDestroy()
    {
        statistic = null;
    }

    /// <summary>
    /// Every pool slot whose stored value equals the fish id is updated, duplicates included. With
    /// no match, nothing is added.
    /// </summary>
    public void addFish(Fish fish)
    {
        for (int i = 0, e = countPool.Length; i < e; ++i)
            if (countPool[i] == fish.id)
                ++countPool[i];
        for (int i = 0, e = weightPool.Length; i < e; ++i)
            if (weightPool[i] == fish.id)
                weightPool[i] += fish.weight;
    }

    public void Clear()
    {
    }

    [Serializable]
    public class Result
    {
        public int count;
        public float weight;
        public Level.Type location;

        public Result(int count, float weight, Level.Type location)
        {
            this.count = count;
            this.weight = weight;
            this.location = location;
        }
    }

    /// <summary>
    /// Expects ";"-separated fields in this order: count, weight, accuracy, shots, hits, hits
    /// taken, own tasks done, rival tasks done, total tasks. For example "3;2.5;0.4;10;4;1;2;1;5".
    /// </summary>
    public void unpacking(string data)
    {
        var _data = data.Split(valueSeparator[0]);
        count = int.Parse(_data[0]);
        // float.Parse follows the current culture, so the decimal mark it expects depends on the
        // device locale.
        weight = float.Parse(_data[1]);
        // Only accuracy falls back to 0 when missing or bad. Any other missing or bad field throws
        // out of this method.
        try
        {
            _accuracy = float.Parse(_data[2]);
        }
        catch (Exception)
        {
            _accuracy = 0;
        }

        spearsShot = int.Parse(_data[3]);
        spearsHit = int.Parse(_data[4]);
        hitsTaken = int.Parse(_data[5]);
        thisCompleted = int.Parse(_data[6]);
        rivalCompleted = int.Parse(_data[7]);
        totalTasks = int.Parse(_data[8]);
    }
}
