/*
 * Plain class, not a MonoBehaviour, with only a parameterless constructor.
 */
using UnityEngine;

public class UVRotate
{
    public UVRotate()
    {
    }
}
