using UnityEngine;

/* 
 * Level-Objectives - show some fish type with name and icon
 * Parameters: type - type of fish in scene
 *             uitvName - textview for fish name
 *             uivIcon - graphic element for fish icon
 */

public class FishUIInfo : UIElement
{
    public Fish.Type type;//type of fish

    public UITextView uitvName; //textview for name
    public UIView uivIcon; //image for icon

    public FishUIInfo()
    {
        // Fish.Type.none marks an element that has not been assigned a fish yet.
        type = Fish.Type.none;
    }
}
