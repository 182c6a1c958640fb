/*
 * Checks that a gallery item scales its fish icon by weight within a size range of 1 to 5, with
 * weight 4 giving a larger icon than weight 2.
 */
using UnityEngine;

namespace GameTests;

using Xunit;

public class GalleryItemTests
{
    [Fact]
    public void HeavierFishShowsALargerIcon()
    {
        Host.Reset();
        var item = new GameObject("Item").AddComponent<GalleryItem>();
        item.minSize = 1;
        item.maxSize = 5;
        item.fishUIInfo = new GameObject("Info").AddComponent<FishUIInfo>();
        Transform icon = (item.fishUIInfo.uivIcon = new GameObject("Icon").AddComponent<UIView>()).transform;

        // Only the x scale is compared, read right after each weight is set.
        item.weight = 2;
        float light = icon.localScale.x;
        item.weight = 4;

        Assert.True(icon.localScale.x > light);
    }
}
