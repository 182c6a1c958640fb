using UnityEngine;

/// <summary>
/// An item of the store, a suit or a speargun. state is the item's saved state.
/// </summary>
public class Item : MonoBehaviour
{
    public enum ItemType
    {
        suit,
        speargun
    }

    public int state;
}
