using UnityEngine;

public class Area : AObject
{
    /// <summary>
    /// Declared constant, separate from the serialized radius field below.
    /// </summary>
    private const float RADUIS = 0.2f;

    //Define the danger area
    public float radius;
}
