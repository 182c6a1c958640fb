using UnityEngine;

public partial class GalleryItem : ObjectivesItem
{
    /// <summary>
    /// Shows the weight of the caught fish.
    /// </summary>
    void UpdateWeight(float weight)
    {
    }
}
