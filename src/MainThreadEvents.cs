using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs scheduled actions on the main thread at the next Update. Any thread may schedule; the
/// object that runs them is made on first use and kept across scene loads.
/// </summary>
public class MainThreadEvents : MonoBehaviour
{
    private static MainThreadEvents current;
    private static List<Action> events = new List<Action>();

    public static void ScheduleEvent(Action action)
    {
        lock (events)
            events.Add(action);
        if (current == null)
        {
            current = new GameObject("MainThreadEvents").AddComponent<MainThreadEvents>();
            DontDestroyOnLoad(current.gameObject);
        }
    }

    private void Update()
    {
        Action[] scheduled;
        lock (events)
        {
            scheduled = events.ToArray();
            events.Clear();
        }
        foreach (Action action in scheduled)
            action();
    }

    private void OnDestroy()
    {
        current = null;
    }
}
