/*
 * Decorator link that holds a LocalLeaderboard and a LeaderboardPublisher set through
 * serialization, plus a linked list of string IDs. Its handlers take a Leaderboard and an ID, and
 * the update handlers also take a float progress.
 */
using System.Collections.Generic;
using UnityEngine;
public class AchivementDecorator : Decorator {
    [SerializeField]
    private LocalLeaderboard leaderboard;
    [SerializeField]
    private LeaderboardPublisher publisher;
    private LinkedList<string> achievementQueue;
    /// <summary>
    /// Unity calls Awake once, when the component is loaded.
    /// </summary>
    private void Awake() {
    }
    protected override void Job(MenuController mc) {
    }
    private void RegisterLeaderboard(Leaderboard l) {
    }
    private void UnregisterLeaderboard(Leaderboard l) {
    }
    private void OnUpdated(Leaderboard l, string id, float progress) {
    }
    private void OnUnlocked(Leaderboard l, string id) {
    }
    private void OnUpdatedFailed(Leaderboard l, string id, float progress) {
    }
    private void OnUnlockedFailed(Leaderboard l, string id) {
    }
    private void UnlockOrUpdate(string id) {
    }
}
