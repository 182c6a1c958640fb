using UnityEngine;

namespace GameTests;

using Xunit;

public class ConstantsTests
{
    [Fact]
    public void ADestroyedCopyLeavesTheFirstConstantsInPlace()
    {
        Host.Reset();
        Constants first = null;
        Host.Scene("Menu", () =>
        {
            first = new GameObject("Constants").AddComponent<Constants>();
            new GameObject("Constants").AddComponent<Constants>();
            new GameObject("Burse").AddComponent<Burse>();
        });
        Host.Start("Menu");

        Assert.Same(first, Constants.instance);
        Assert.Equal("0", PlayerPrefs.GetString(Constants.BURSE));
    }
}
