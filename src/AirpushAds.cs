/*
 * Holds two IntPtr handles and offers Init and Destroy entry points.
 */
using System;
using UnityEngine;

public class AirpushAds : MonoBehaviour
{
    IntPtr airpushJavaClass;
    IntPtr airpushJavaObject;

    public void Init()
    {
    }

    public void Destroy()
    {
    }
}
