/*
 * Plain class whose only constructor takes three Vector3 points.
 */
using UnityEngine;

public class QuadBez
{
    public QuadBez(Vector3 point0, Vector3 point1, Vector3 point2)
    {
    }
}
