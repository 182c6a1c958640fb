using UnityEngine;

/// <summary>
/// Achievements; each one's progress is saved under Constants.ACHIEVEMENTS_CONTROLLER plus its name.
/// </summary>
public class AchievementsController : MonoBehaviour
{
    public enum Achievement
    {
        buyAllLocations
    }
}
