using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs queued actions in order. Add queues one and returns the controller, so calls chain;
/// RunTaskQueue runs the queue and then tells TaskQueueEnded. The queue holds actions, not
/// objective tasks, so TaskQueueEnded is given none.
/// </summary>
public class TaskController : MonoBehaviour
{
    public static TaskController _current;

    public event Action<Task> TaskQueueEnded;

    private Queue<Action> queue = new Queue<Action>();

    /// <summary>
    /// The controller of the scene, made on first use when the scene has none.
    /// </summary>
    public static TaskController Instance
    {
        get
        {
            if (_current == null)
                _current = new GameObject("TaskController").AddComponent<TaskController>();
            return _current;
        }
    }

    private void Awake()
    {
        _current = this;
    }

    private void OnDestroy()
    {
        if (_current == this)
            _current = null;
    }

    public TaskController Add(Action task)
    {
        queue.Enqueue(task);
        return this;
    }

    public void RunTaskQueue()
    {
        while (queue.Count > 0)
            queue.Dequeue()();
        if (TaskQueueEnded != null)
            TaskQueueEnded(null);
    }
}
