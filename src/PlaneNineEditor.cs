/*
 * MeshEditor like PlaneEditor that also takes a border vector besides uv and size, and keeps a
 * source UV rectangle.
 */
using UnityEngine;

public class PlaneNineEditor : MeshEditor
{
    public Rect uvSource;
    public override Rect uv { set { } }
    public override Vector2 size { set { } }
    public Vector2 border { set { } }
    private void UpdateUV(Rect arg) { }
    private void UpdateSize(Vector2 arg) { }
    private void UpdateBorder(Vector2 arg) { }
    protected override void RebuildMesh() { }
}
