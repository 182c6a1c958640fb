using UnityEngine;

/* 
 * Level-Objectives - GameFishItem after level was played (adding result and weight)
 * Parameters: minSize - moinimal size of fish
 *             maxSize - maximal size of fish
 */
public partial class GalleryItem : ObjectivesItem
{
    public float minSize;  //min weight of fish
    public float maxSize;  //max weight of fish

    /// <summary>
    /// sqrt2 is computed once for each instance and used by UpdateWeight.
    /// </summary>
    readonly float sqrt2 = Mathf.Sqrt(2); //use for calculating flat weight
    /// <summary>
    /// A write-only property; setting it passes the value through UpdateWeight.
    /// </summary>
    public float weight { set { UpdateWeight(value);  } }
}
