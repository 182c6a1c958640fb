using UnityEngine;

// The engine stand-in and the game keep static state (scene objects, PlayerPrefs, singletons).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GameTests;

// Inside the namespace, so that xunit's Assert is found before the game's own.
using Xunit;

public class BurseTests
{
    [Fact]
    public void FirstWakeSeedsTheWalletFromBoughtLocationsAndAddingMoneySavesIt()
    {
        Host.Reset();
        PlayerPrefs.SetInt(Constants.ACHIEVEMENTS_CONTROLLER + AchievementsController.Achievement.buyAllLocations, 2);
        Burse burse = null;
        Host.Scene("MenuScene", () =>
        {
            Host.Set(new GameObject("Constants").AddComponent<Constants>(), "defaultLevelUnlockCostValue", 100);
            burse = new GameObject("Burse").AddComponent<Burse>();
        });
        Host.Start("MenuScene");

        Assert.Equal("600", PlayerPrefs.GetString(Constants.BURSE));
        burse.AddSomeMoney((int)Burse.FishBucks.usualpack);
        Assert.Equal("612", PlayerPrefs.GetString(Constants.BURSE));
    }
}
