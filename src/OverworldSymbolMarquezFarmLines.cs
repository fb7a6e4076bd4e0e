/*
 * Draws a small fixed white line figure in the XZ plane through three Line overrides. Vertex pairs
 * are sent in GL.LINES mode (18 vertices, nine segments), and the extremes are returned as x 0.65
 * and -0.65, z -0.455 and 0.91.
 */
using UnityEngine;

public class OverworldSymbolMarquezFarmLines : Line
{
    public OverworldSymbolMarquezFarmLines()
    {
    }

    public override Vector3 GetMinPoint()
    {
        return new Vector3(0.65f, 0.0f, -0.455f);
    }

    public override Vector3 GetMaxPoint()
    {
        return new Vector3(-0.65f, 0.0f, 0.91f);
    }

    public override void OnDrawLines()
    {
        GL.Begin(1);
        GL.Color(new Color(1f, 1f, 1f, 1f));
        GL.Vertex3(0.325f, 0f, 0.585f);
        GL.Vertex3(0.325f, 0f, 0.195f);
        GL.Vertex3(0.325f, 0f, 0.195f);
        GL.Vertex3(-0.325f, 0f, 0.195f);
        GL.Vertex3(-0.325f, 0f, 0.195f);
        GL.Vertex3(-0.325f, 0f, 0.585f);
        GL.Vertex3(-0.39f, 0f, 0.52f);
        GL.Vertex3(0f, 0f, 0.91f);
        GL.Vertex3(0f, 0f, 0.91f);
        GL.Vertex3(0.39f, 0f, 0.52f);
        // Z-shaped path: (-0.65, 0) to (0.65, 0), back to (-0.65, -0.455), then on to (0.65,
        // -0.455).
        GL.Vertex3(-0.65f, 0f, 0f);
        GL.Vertex3(0.65f, 0f, 0f);
        GL.Vertex3(0.65f, 0f, 0f);
        GL.Vertex3(-0.65f, 0f, -0.455f);
        GL.Vertex3(-0.65f, 0f, -0.455f);
        GL.Vertex3(0.65f, 0f, -0.455f);
        GL.Vertex3(0.195f, 0f, 0.715f);
        GL.Vertex3(0.248925f, 0f, 0.905297f);
        GL.End();
    }
}
