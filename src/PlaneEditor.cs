/*
 * MeshEditor for a plane that keeps a source UV rectangle and overrides the uv and size setters.
 */
using UnityEngine;

public class PlaneEditor : MeshEditor
{
    public Rect uvSource;
    public override Rect uv { set { } }
    public override Vector2 size { set { } }
    private void UpdateUV(Rect arg) { }
    private void UpdateSize(Vector2 arg) { }
    protected override void RebuildMesh() { }
}
