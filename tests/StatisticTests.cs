/*
 * Checks Statistic's semicolon-separated unpacking and addFish. A non-numeric accuracy field falls
 * back to 0 while the other eight values still parse. A string with too few fields throws, and
 * addFish increments every countPool slot holding the fish id.
 */
using System;
using System.Reflection;
using UnityEngine;

namespace GameTests;

using Xunit;

public class StatisticTests
{
    [Fact]
    public void UnpackingFallsBackOnlyForAccuracyAndAddFishCountsEveryMatchingSlot()
    {
        Host.Reset();
        var statistic = new GameObject("Statistic").AddComponent<Statistic>();
        Func<string, object> field = name => typeof(Statistic).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(statistic);
        Host.Set(statistic, "_accuracy", 0.7f);
        // The third field, x, is the accuracy slot; it is not a number, so accuracy drops from the
        // preset 0.7 to 0 while the fields around it still parse.
        statistic.unpacking("3;2.5;x;10;4;1;2;1;5");
        Assert.Equal(0f, field("_accuracy"));
        Assert.Equal(new object[] { 3, 2.5f, 10, 4f, 1, 2, 1, 5 }, new object[] { statistic.count, statistic.weight, statistic.spearsShot,
            statistic.spearsHit, statistic.hitsTaken, statistic.thisCompleted, statistic.rivalCompleted, statistic.totalTasks });
        // With only two fields, reading the later ones indexes past the split array.
        Assert.Throws<IndexOutOfRangeException>(() => statistic.unpacking("3;2.5"));

        Host.Set(statistic, "countPool", new[] { 5, 2, 5 });
        var fish = new GameObject("Fish").AddComponent<Fish>();
        fish.id = 5;
        statistic.addFish(fish);
        // Both slots holding 5 go to 6, and the 2 is left alone.
        Assert.Equal(new[] { 6, 2, 6 }, field("countPool"));
    }
}
