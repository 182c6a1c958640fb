using UnityEngine;

/* 
 * Level-Objectives - show result in GameFishController
 * Parameters: type - fish type
 *             fishUIInfo - fish type with name and icon
 *             uitvCount - counter of one caught fish
 *             uivBack - not used
 *             itemCount - counter of caught fish
 */
public class ObjectivesItem : UIElement
{
    public Fish.Type type;
    public FishUIInfo fishUIInfo; //ui element with all fish data
    /// <summary>
    /// Shows how many of this fish were caught.
    /// </summary>
    public UITextView uitvCount; //ui element with number of caught fish
    public UIView uivBack;

    ///new number of fishes in scene
    public string itemCount;
}
