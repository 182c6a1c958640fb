using UnityEngine;

/// <summary>
/// Base of the editors that build a UI element's mesh from its uv rect and size.
/// </summary>
public abstract class MeshEditor : MonoBehaviour
{
    public abstract Rect uv { set; }
    public abstract Vector2 size { set; }
    protected abstract void RebuildMesh();
}
