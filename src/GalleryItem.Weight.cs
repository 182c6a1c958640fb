using UnityEngine;

public partial class GalleryItem : ObjectivesItem
{
    /// <summary>
    /// Shows the weight of the caught fish by the size of its flat icon: the lightest fish of the
    /// range shows at scale 1 and the heaviest at sqrt2, twice the area.
    /// </summary>
    void UpdateWeight(float weight)
    {
        float scale = 1f + (sqrt2 - 1f) * (weight - minSize) / (maxSize - minSize);
        fishUIInfo.uivIcon.mTrans.localScale = new Vector3(scale, scale, 1f);
    }
}
