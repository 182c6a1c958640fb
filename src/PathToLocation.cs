using UnityEngine;

/* 
 * Level-Merchandise-Expeditions - hud-map point and two dependent graphic element for other levels
 *                                 (only first point has timer component)
 *                                 Two dependent graphic elements - the second and the first needed to enable this point
 * Parameters: uiiPathPoint - list of ui spots    
 *             toScene - destination scene
 *             fromScene - level to start
 */
public class PathToLocation : MonoBehaviour
{
    /// <summary>
    /// Points are lit in array order as progress through the trip grows.
    /// </summary>
    public UIIndicator[] uiiPathPoint;//dots on the scene
    public Level.Type toScene;//destination level
    public Level.Type fromScene;//level to start move
}
