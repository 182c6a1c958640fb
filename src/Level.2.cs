using System.Collections.Generic;
using UnityEngine;

public partial class Level : MonoBehaviour
{
    /// <summary>
    /// The level number of a two-player game; -1 until the players have synced one.
    /// </summary>
    public static int onlineLevel = -1;
    /// <summary>
    /// The level number this player loads.
    /// </summary>
    public static int loadLevel;
    /// <summary>
    /// Set once the start menu has started.
    /// </summary>
    public static bool start;
    /// <summary>
    /// The objectives and the kinds of fish of the current level.
    /// </summary>
    public static List<Task> currentObjectives = new List<Task>();
    public static List<Fish> currentFishKind = new List<Fish>();

    /// <summary>
    /// Records a location as bought.
    /// </summary>
    private void AddBoughtLocation(Type type)
    {
    }
}
