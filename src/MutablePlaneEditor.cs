using UnityEngine;

/// <summary>
/// Plane editor whose uv and size change at run time, as a progress bar fills.
/// </summary>
public class MutablePlaneEditor : PlaneEditor
{
}
