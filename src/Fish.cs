using UnityEngine;

/// <summary>
/// A fish in the level. id matches the fish's slot in Statistic's pools.
/// </summary>
public class Fish : MonoBehaviour
{
    public enum Type
    {
        none
    }

    public enum State
    {
        Unoccured
    }

    public int id;
    public float weight;
    public Type type;
    public State state;
}
