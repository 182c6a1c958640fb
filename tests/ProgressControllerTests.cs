/*
 * Checks that the map reveals path points according to the ship time saved when a level finishes.
 * Showing the FinishGame screen with a SaveDataDecorator saves the Lagoon statistic. UpdatePath
 * then spends that time along two paths of four hidden points each.
 */
using System;
using UnityEngine;

namespace GameTests;

using Xunit;

public class ProgressControllerTests
{
    [Fact]
    public void TheMapSpendsTheTimeThatTheLevelSaved()
    {
        Host.Reset();
        var statistic = new GameObject("Statistic").AddComponent<Statistic>();
        statistic.currentLevel = Level.Type.Lagoon;
        statistic.shipTime = 9;
        var screen = new GameObject("FinishGame").AddComponent<LoadingController>();
        screen.preDecorator = screen.gameObject.AddComponent<SaveDataDecorator>();
        screen.show = true;

        var map = new GameObject("Map").AddComponent<ProgressController>();
        var info = map.gameObject.AddComponent<LocationInfo>();
        info.count = 2;
        // Both paths cost 6, so each of a path's four points stands for 1.5. The 3 left after the
        // first path therefore shows two points.
        info.actives = new[] { 6, 6 };
        var points = new UIIndicator[8];
        for (int i = 0; i < 8; i++)
            (points[i] = new GameObject("Point").AddComponent<UIIndicator>()).state = UIIndicator.STATE_HIDE;
        map.pathToLocation = new PathToLocation[2];
        for (int i = 0; i < 2; i++)
            (map.pathToLocation[i] = map.gameObject.AddComponent<PathToLocation>()).uiiPathPoint = new ArraySegment<UIIndicator>(points, 4 * i, 4).ToArray();
        map.UpdatePath(info);

        // 9 pays the first path's 6 and half of the second's: two of its four points.
        Assert.Equal(new[] { true, true, true, true, true, true, false, false }, Array.ConvertAll(points, p => p.gameObject.activeSelf));
    }
}
