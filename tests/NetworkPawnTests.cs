/*
 * Checks three NetworkPawn behaviours. Gear ids saved by one pawn are restored by another.
 * SetState pushes onto a stack above IDLE, while ForcedSetState replaces the whole stack.
 * SetGearActive(false) hides the chosen vest under every Gear-tagged object.
 */
using UnityEngine;

namespace GameTests;

using Xunit;
using State = NetworkPawn.PawnAnimationState;

public class NetworkPawnTests
{
    [Fact]
    public void GearIsSavedAndRestoredStatesStackAndTheChosenVestIsHidden()
    {
        Host.Reset();
        var pawn = new GameObject("Pawn").AddComponent<NetworkPawn>();
        pawn.gearIDs = new[] { 3, 7, 5 };
        pawn.SaveGearData();
        var fresh = new GameObject("Fresh").AddComponent<NetworkPawn>();
        fresh.RestoreGearData();
        // Only the first and last ids survive the round trip; the middle 7 comes back as 0.
        Assert.Equal(new[] { 3, 0, 5 }, fresh.gearIDs);

        fresh.SetState(State.SWIM);
        fresh.SetState(State.SHOOT);
        // The stack lists the newest state first: SHOOT over SWIM over the IDLE the pawn starts
        // with.
        Assert.Equal(new[] { State.SHOOT, State.SWIM, State.IDLE }, fresh.stateStack);
        fresh.ForcedSetState(State.SWIM);
        Assert.Equal(new[] { State.SWIM }, fresh.stateStack);

        var vests = new Wearable[4];
        for (int i = 0; i < vests.Length; i++)
            vests[i] = new Wearable { name = "vest" + i };
        fresh.genderModels = new[] { new GenderGear { gear = new[] { new JaggedWearable { data = vests } } } };
        var figures = new[] { new GameObject("Figure") { tag = Tags.Gear }, new GameObject("Other") { tag = Tags.Gear } };
        foreach (GameObject figure in figures)
            foreach (string name in new[] { "vest0", "vest3" })
                new GameObject(name).transform.parent = figure.transform;
        // In both figures only vest3 is expected to be hidden, and vest0 stays active.
        fresh.SetGearActive(false);
        foreach (GameObject figure in figures)
        {
            Assert.False(figure.transform.FindChild("vest3").gameObject.activeSelf);
            Assert.True(figure.transform.FindChild("vest0").gameObject.activeSelf);
        }
    }
}
