using UnityEngine;

/* 
 * Level-Objectives - GameFishItem after level was played
 * Parameters: uivIcon - image of fish
 *             uitvCount - number of caught fish
 *             uitvFIshName - fish name (translated)
 *             uitvWeight - max weight of fish
 *             type - type of fish
 */
public class GalleryString : UIElement
{
    public UIView uivIcon; //image
    public UITextView uitvCount; //counter of number of one fish
    public UITextView uitvFIshName; //fish name
    public UITextView uitvWeight;//weight info

    /// <summary>
    /// Identifies which fish row this string shows.
    /// </summary>
    public Fish.Type type;

}
