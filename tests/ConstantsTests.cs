/*
 * Checks that when a scene makes several copies of the game's singleton components, the first copy
 * stays the instance and later copies are destroyed, with the wallet saved as "0".
 */
using UnityEngine;

namespace GameTests;

using Xunit;

public class ConstantsTests
{
    [Fact]
    public void DestroyedCopiesLeaveTheFirstSingletonsInPlace()
    {
        Host.Reset();
        Constants first = null;
        Component[] thirds = null;
        Host.Scene("Menu", () =>
        {
            first = new GameObject("Constants").AddComponent<Constants>();
            new GameObject("Constants").AddComponent<Constants>();
            // For each of five types a third copy follows two earlier ones, so a copy made after
            // another was already destroyed is covered too.
            thirds = new Component[] { new GameObject("Constants").AddComponent<Constants>(), Third<Burse>("Burse"), Third<ScreenInfo>("PROP_3x2"), Third<RuntimeAppInfo>("Android"), Third<Level>("Level") };
        });
        Host.Start("Menu");

        Assert.Same(first, Constants.instance);
        Assert.Equal("0", PlayerPrefs.GetString(Constants.BURSE));
        // A second copy's destruction doesn't let a third one in.
        Assert.All(thirds, third => Assert.True(third == null));
    }

    /// <summary>
    /// Makes two copies of T under the given name and returns the third.
    /// </summary>
    static T Third<T>(string name) where T : Component
    {
        new GameObject(name).AddComponent<T>();
        new GameObject(name).AddComponent<T>();
        return new GameObject(name).AddComponent<T>();
    }
}
