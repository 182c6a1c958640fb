/*
 * Checks that choosing a next level and then setting param to Level raises Unlock for that level,
 * and that with no listener the choice is recorded as bought and the Loading scene is loaded for
 * it. The purse is then reseeded from the bought count. Scene builds the shared singletons; it is
 * called directly and also registered as the Loading scene's setup, so the objects exist on both
 * sides of the scene change.
 */
using UnityEngine;

namespace GameTests;

using Xunit;

public class LevelTests
{
    /// <summary>
    /// The unlock cost of 100 and Lagoon's default unlock state are both needed for the purse value
    /// asserted below.
    /// </summary>
    static void Scene()
    {
        var constants = new GameObject("Constants").AddComponent<Constants>();
        Host.Set(constants, "defaultLevelUnlockCostValue", 100);
        Host.Set(constants, "defaultLevelUnlockStateValue", new[] { new Constants.LevelTypePairBool { key = Level.Type.Lagoon, data = true } });
        new GameObject("Statistic").AddComponent<Statistic>();
        new GameObject("Burse").AddComponent<Burse>();
    }

    [Fact]
    public void LoadingALevelRecordsItAsBoughtOnceUnlessAListenerUnlocksIt()
    {
        Host.Reset();
        Host.Scene("Loading", Scene);
        Scene();
        var level = new GameObject("Level").AddComponent<Level>();
        Level.Type unlocked = 0;
        // Stores the type only when the sender is this level; an event from any other Level stores
        // 0.
        System.Action<Level, Level.Type> unlock = (sender, type) => unlocked = sender == level ? type : 0;
        level.Unlock += unlock;
        level.nextLevel = Level.Type.ShallowWater;
        level.param = Level.Param.Level;
        Assert.Equal(Level.Type.ShallowWater, unlocked);
        Assert.Equal(0, Statistic.Instance.levelAccess[(int)Level.Type.ShallowWater]);
        level.Unlock -= unlock;
        // ShallowWater is chosen twice and Lagoon once, yet only one bought location is expected,
        // because Lagoon is already open.
        foreach (Level.Type type in new[] { Level.Type.ShallowWater, Level.Type.Lagoon, Level.Type.ShallowWater })
        {
            level.nextLevel = type;
            level.param = Level.Param.Level;
        }
        // With the saved purse deleted, the Burse in the Loading scene has to seed a new value,
        // which the assertion below reads.
        PlayerPrefs.DeleteKey(Constants.BURSE);
        Host.Step();

        Assert.Equal("Loading", Application.loadedLevelName);
        Assert.Equal("ShallowWater", Loading.threadLevel);
        Assert.NotEqual(0, Statistic.Instance.levelAccess[(int)Level.Type.ShallowWater]);
        // The new Burse seeds 100 * 3 a bought location: ShallowWater once; Lagoon is open anyway.
        Assert.Equal("300", PlayerPrefs.GetString(Constants.BURSE));
        // Lagoon is unlocked by default, so running ShowIfBought for it must leave its root
        // active.
        var lagoonInfo = new GameObject("LagoonInfo").AddComponent<ShowIfBought>();
        lagoonInfo.root = lagoonInfo.gameObject;
        lagoonInfo.scene = Level.Type.Lagoon;
        lagoonInfo.Run(null);
        Assert.True(lagoonInfo.root.activeSelf);
    }
}
