using UnityEngine;

/* 
 * Level-Merchandise-Expeditions - server of map points
 * Parameters: pathToLocation - list of trips
 */
public class ProgressController : MonoBehaviour
{
    public PathToLocation[] pathToLocation;//list of paths

    //update colors and number of points in path
    public void UpdatePath(LocationInfo locationInfo)
    {
        // The stored TIME value is used as a progress budget and spent on each path in order.
        int progress = PlayerProgress.current.GetCurrentLevelData(Statistic.Instance.currentLevel)[PlayerProgress.TIME];
        for (int i = 0; i < locationInfo.count; i++)
        {
            var path = pathToLocation[i];
            // A fully paid path lights every point, then the remainder moves on to the next path.
            if (progress >= locationInfo.actives[i])
            {
                progress = progress - locationInfo.actives[i];
                SetStateToAll(path, UIIndicator.STATE_ENABLE);
            }
            else
            {
                // Partial progress, e.g. progress 3 of active 6, gives 0.5 and later paths get zero.
                ActiveSome(path, (float)progress / locationInfo.actives[i]);
                progress = 0;
            }
        }
    }

    //set state for every point in path
    void SetStateToAll(PathToLocation path, int state)
    {
        foreach (var point in path.uiiPathPoint)
        {
            point.state = state;
        }
    }

    //update not only colors of every point but number too
    void ActiveSome(PathToLocation path, float activePart)
    {
        // With four points each step is 0.25; an activePart of 0.6 enables two points and disables
        // the third.
        float persent = 1f / path.uiiPathPoint.Length;
        // The loop ends once activePart drops to zero or below, and it assumes activePart never
        // exceeds 1.
        for (int i = 0; activePart > 0; i++)
        {
            path.uiiPathPoint[i].state = activePart >= persent ? UIIndicator.STATE_ENABLE : UIIndicator.STATE_DISABLE;
            activePart -= persent;
        }
    }
}
