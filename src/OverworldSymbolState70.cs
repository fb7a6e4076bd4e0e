/*
 * Draws a white 12-gon outline of radius 0.88 with two strokes inside it, as separate GL line
 * segments: a bent two-segment stroke on the right and a closed oval on the left. The ±0.88 bounds
 * follow the outline's radius.
 */
using UnityEngine;

public class OverworldSymbolState70 : Line {
    public OverworldSymbolState70() { }

    public override Vector3 GetMinPoint() { return new Vector3(0.88f, -0.88f, 0f); }
    public override Vector3 GetMaxPoint() { return new Vector3(-0.88f, 0.88f, 0f); }

    public override void OnDrawLines() {
        // GL.LINES (mode 1) turns each vertex pair into a separate segment, so each corner is
        // emitted twice to join it to its neighbours.
        GL.Begin(1);
        GL.Color(new Color(1f, 1f, 1f, 1f));
        // Corners lie every 30 degrees; for example, 0.88 × cos 30° = 0.762102.
        GL.Vertex3(0f, 0.88f, 0f);
        GL.Vertex3(-0.440001f, 0.762102f, 0f);
        GL.Vertex3(-0.440001f, 0.762102f, 0f);
        GL.Vertex3(-0.762103f, 0.44f, 0f);
        GL.Vertex3(-0.762103f, 0.44f, 0f);
        GL.Vertex3(-0.88f, 0f, 0f);
        GL.Vertex3(-0.88f, 0f, 0f);
        GL.Vertex3(-0.762102f, -0.44f, 0f);
        GL.Vertex3(-0.762102f, -0.44f, 0f);
        GL.Vertex3(-0.44f, -0.762102f, 0f);
        GL.Vertex3(-0.44f, -0.762102f, 0f);
        GL.Vertex3(0f, -0.88f, 0f);
        GL.Vertex3(0f, -0.88f, 0f);
        GL.Vertex3(0.44f, -0.762102f, 0f);
        GL.Vertex3(0.44f, -0.762102f, 0f);
        GL.Vertex3(0.762102f, -0.44f, 0f);
        GL.Vertex3(0.762102f, -0.44f, 0f);
        GL.Vertex3(0.88f, 0f, 0f);
        GL.Vertex3(0.88f, 0f, 0f);
        GL.Vertex3(0.762102f, 0.44f, 0f);
        GL.Vertex3(0.762102f, 0.44f, 0f);
        GL.Vertex3(0.44f, 0.762102f, 0f);
        GL.Vertex3(0.44f, 0.762102f, 0f);
        GL.Vertex3(0f, 0.88f, 0f);
        // Two segments share (0.074966, 0.361279): first a horizontal top edge, then a diagonal
        // down to (0.445522, -0.379832).
        GL.Vertex3(0.50811f, 0.361279f, 0f);
        GL.Vertex3(0.074966f, 0.361279f, 0f);
        GL.Vertex3(0.074966f, 0.361279f, 0f);
        GL.Vertex3(0.445522f, -0.379832f, 0f);
        // Eight segments close an oval whose x runs from -0.556994 to -0.041894. Its centre x of
        // -0.299444 is the midpoint of those two values.
        GL.Vertex3(-0.299444f, 0.373498f, 0f);
        GL.Vertex3(-0.48156f, 0.262647f, 0f);
        GL.Vertex3(-0.48156f, 0.262647f, 0f);
        GL.Vertex3(-0.556994f, -0.004971f, 0f);
        GL.Vertex3(-0.556994f, -0.004971f, 0f);
        GL.Vertex3(-0.48156f, -0.272589f, 0f);
        GL.Vertex3(-0.48156f, -0.272589f, 0f);
        GL.Vertex3(-0.299444f, -0.38344f, 0f);
        GL.Vertex3(-0.299444f, -0.38344f, 0f);
        GL.Vertex3(-0.117329f, -0.272589f, 0f);
        GL.Vertex3(-0.117329f, -0.272589f, 0f);
        GL.Vertex3(-0.041894f, -0.004971f, 0f);
        GL.Vertex3(-0.041894f, -0.004971f, 0f);
        GL.Vertex3(-0.117329f, 0.262647f, 0f);
        GL.Vertex3(-0.117329f, 0.262647f, 0f);
        GL.Vertex3(-0.299444f, 0.373498f, 0f);
        GL.End();
    }
}
