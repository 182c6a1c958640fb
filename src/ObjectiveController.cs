/*
 * Menu screen for a Task. It holds views for the completed and failed states, reward and
 * task-level text, a UIDictionary of fish, a template ObjectivesItem and a private list of them,
 * and two Timers with tick handlers. Several handlers receive the Task, and one also receives the
 * name of another player. TaskAccepted is marked as a remote procedure.
 */
using System.Collections.Generic;
using UnityEngine;
public class ObjectiveController : MenuController {
    public UIButton uibBack;
    public UIButton uibOk;
    public UITextView uitvText;
    public UIView uivCompleted;
    public UIView uivFailed;
    public UITextView uitvReward;
    public UITextView uitvTaskLevel;
    public ObjectivesItem objectivesItemTemp;
    public UIDictionary uidFish;
    public Task task;
    public UITextView uiTap;
    public string taskFormaterObjectives;
    public string taskFormatedDifficulty;
    public string taskFormatedReward;
    public string taskFormatedItem;
    public string taskFormatedAttememps;
    private List<ObjectivesItem> list;
    private bool showButtons;
    private bool completed;
    public TextMesh failedTextMesh;
    private Timer waitingTimer;
    private int dots;
    private int countdownToTaskStart;
    private void Awake() {
    }
    protected override void UnRegisterButtons() {
    }
    protected override void RegisterButtons() {
    }
    protected void OnButtonClicked(UIButton b) {
    }
    /// <summary>
    /// With Unity's legacy networking, RPC lets remote peers invoke this method through a
    /// NetworkView.
    /// </summary>
    [RPC]
    private void TaskAccepted() {
    }
    private void OnNewTask(Task t) {
    }
    private void OnMultiplayerToggle(bool val) {
    }
    private void SetupDisplayTimer() {
    }
    private void OnTaskCompletedByAnotherPlayer(Task t, string player) {
    }
    private void OnTaskFailed(Task t) {
    }
    private void OnTaskCompleted(Task t) {
    }
    private void ONTaskFinished(Task t) {
    }
    private void OnWaitingTimerTick(Timer self) {
    }
    private void OnDisplayTimerTick(Timer _t) {
    }
    /// <summary>
    /// Ordinary instance fields, although they are declared after the methods.
    /// </summary>
    private int counter;
    private Timer tm;
}
