/*
 * Checks two ScreenInfo effects. When the Menu scene starts, a material listed in Constants takes
 * the texture paired with the cached quality. After each level load, the camera viewport follows
 * the screen proportion named by the ScreenInfo object's name. Scene setups are handed to
 * Host.Scene and run when the scene is started or loaded.
 */
using UnityEngine;
using QualityTexture = Constants.MaterialQualityData.QualityPairTexture;

namespace GameTests;

using Xunit;

public class ScreenInfoTests
{
    [Fact]
    public void ListedMaterialTakesTheTextureOfTheScreenQuality()
    {
        Host.Reset();
        var material = new Material();
        var hd = new Texture();
        var textures = new[] { new QualityTexture { key = ScreenInfo.Quality.Usual, data = new Texture() }, new QualityTexture { key = ScreenInfo.Quality.HD, data = hd } };
        Host.Scene("Menu", () =>
        {
            Host.Set(new GameObject("Constants").AddComponent<Constants>(), "materialsQualityDataValues", new[] { new Constants.MaterialQualityData { key = material, data = textures } });
            // Forcing the cached quality to HD selects the second pair, so the material must end
            // with hd and not the usual texture.
            Host.Set(new GameObject("PROP_3x2").AddComponent<ScreenInfo>(), "qualityCache", ScreenInfo.Quality.HD);
        });
        Host.Start("Menu");

        Assert.Same(hd, material.mainTexture);
    }

    [Fact]
    public void ViewportAfterALevelLoadDependsOnTheScreenProportion()
    {
        Host.Reset();
        // The setup lambda captures this variable, so changing it before the second LoadLevel
        // rebuilds the scene under a different proportion name.
        string proportion = "PROP_4x3";
        Camera camera = null;
        Host.Scene("Level", () =>
        {
            new GameObject("Constants").AddComponent<Constants>();
            new GameObject(proportion).AddComponent<ScreenInfo>();
            camera = new GameObject("Camera").AddComponent<Camera>();
            camera.gameObject.AddComponent<ViewportHook>();
        });
        Application.LoadLevel("Level");
        Rect narrow = camera.rect;
        proportion = "PROP_iPhone5";
        Application.LoadLevel("Level");

        Assert.NotEqual(narrow, camera.rect);
        // The grown view still covers the whole screen, the right and top edges too.
        Rect wide = camera.rect;
        // Negative x and y, with the far edges at or beyond 1, mean the viewport overhangs the
        // screen on every side.
        Assert.True(wide.x < 0 && wide.y < 0 && wide.x + wide.width >= 1 && wide.y + wide.height >= 1);
    }
}
