/*
 * Draws a white shape in local coordinates as separate GL line segments: an elongated rounded
 * outline, then several open strokes inside it. The values from GetMinPoint and GetMaxPoint match
 * the outline's reach, x ±1.28 and y ±0.88, so they must change whenever the outline vertices
 * change.
 */
using UnityEngine;

public class OverworldSymbolState31W : Line {
    public OverworldSymbolState31W() { }

    public override Vector3 GetMinPoint() { return new Vector3(1.28f, -0.88f, 0f); }
    public override Vector3 GetMaxPoint() { return new Vector3(-1.28f, 0.88f, 0f); }

    public override void OnDrawLines() {
        // Mode 1 is Unity's GL.LINES, so vertices are read in pairs and each pair becomes its own
        // segment. That is why every shared point is written twice. Adding or removing one vertex
        // would re-pair every vertex after it.
        GL.Begin(1);
        // Set after Begin so it applies to every vertex that follows. All four components are 1,
        // giving opaque white.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        // The outline is a 30-degree-step circle of radius 0.88, split at its top and bottom and
        // pulled 0.4 apart each way. For example, 0.4 + 0.88 gives the rightmost x of 1.28, and
        // 0.4 + 0.44 gives 0.84. Straight edges at y ±0.88 run from x -0.4 to 0.4, and the 14
        // segments close back on (0.84, -0.762102).
        GL.Vertex3(0.84f, -0.762102f, 0f);
        GL.Vertex3(1.162102f, -0.44f, 0f);
        GL.Vertex3(1.162102f, -0.44f, 0f);
        GL.Vertex3(1.28f, 0f, 0f);
        GL.Vertex3(1.28f, 0f, 0f);
        GL.Vertex3(1.162102f, 0.44f, 0f);
        GL.Vertex3(1.162102f, 0.44f, 0f);
        GL.Vertex3(0.84f, 0.762102f, 0f);
        GL.Vertex3(0.84f, 0.762102f, 0f);
        GL.Vertex3(0.4f, 0.88f, 0f);
        GL.Vertex3(0.4f, 0.88f, 0f);
        GL.Vertex3(-0.4f, 0.88f, 0f);
        GL.Vertex3(-0.4f, 0.88f, 0f);
        GL.Vertex3(-0.840001f, 0.762102f, 0f);
        GL.Vertex3(-0.840001f, 0.762102f, 0f);
        GL.Vertex3(-1.162103f, 0.44f, 0f);
        GL.Vertex3(-1.162103f, 0.44f, 0f);
        GL.Vertex3(-1.28f, 0f, 0f);
        GL.Vertex3(-1.28f, 0f, 0f);
        GL.Vertex3(-1.162102f, -0.44f, 0f);
        GL.Vertex3(-1.162102f, -0.44f, 0f);
        GL.Vertex3(-0.84f, -0.762102f, 0f);
        GL.Vertex3(-0.84f, -0.762102f, 0f);
        GL.Vertex3(-0.4f, -0.88f, 0f);
        GL.Vertex3(-0.4f, -0.88f, 0f);
        GL.Vertex3(0.4f, -0.88f, 0f);
        GL.Vertex3(0.4f, -0.88f, 0f);
        GL.Vertex3(0.84f, -0.762102f, 0f);
        // An open chain of 12 segments on the right, from (0.835395, 0.263578) to (0.838663,
        // -0.28529). Its two ends do not meet.
        GL.Vertex3(0.835395f, 0.263578f, 0f);
        GL.Vertex3(0.766787f, 0.338721f, 0f);
        GL.Vertex3(0.766787f, 0.338721f, 0f);
        GL.Vertex3(0.652439f, 0.368124f, 0f);
        GL.Vertex3(0.652439f, 0.368124f, 0f);
        GL.Vertex3(0.531558f, 0.312584f, 0f);
        GL.Vertex3(0.531558f, 0.312584f, 0f);
        GL.Vertex3(0.485819f, 0.214572f, 0f);
        GL.Vertex3(0.485819f, 0.214572f, 0f);
        GL.Vertex3(0.554427f, 0.077355f, 0f);
        GL.Vertex3(0.554427f, 0.077355f, 0f);
        GL.Vertex3(0.672042f, 0.012014f, 0f);
        GL.Vertex3(0.672042f, 0.012014f, 0f);
        GL.Vertex3(0.525024f, -0.036992f, 0f);
        GL.Vertex3(0.525024f, -0.036992f, 0f);
        GL.Vertex3(0.453148f, -0.190545f, 0f);
        GL.Vertex3(0.453148f, -0.190545f, 0f);
        GL.Vertex3(0.505421f, -0.334296f, 0f);
        GL.Vertex3(0.505421f, -0.334296f, 0f);
        GL.Vertex3(0.662241f, -0.39637f, 0f);
        GL.Vertex3(0.662241f, -0.39637f, 0f);
        GL.Vertex3(0.773321f, -0.360432f, 0f);
        GL.Vertex3(0.773321f, -0.360432f, 0f);
        GL.Vertex3(0.838663f, -0.28529f, 0f);
        // Two linked segments end at (-0.007509, -0.380035). The following lone horizontal segment
        // at the same y passes through that point.
        GL.Vertex3(0.152578f, 0.312584f, 0f);
        GL.Vertex3(-0.007509f, 0.364857f, 0f);
        GL.Vertex3(-0.007509f, 0.364857f, 0f);
        GL.Vertex3(-0.007509f, -0.380035f, 0f);
        GL.Vertex3(0.146043f, -0.380035f, 0f);
        GL.Vertex3(-0.147993f, -0.380035f, 0f);
        // Four linked segments zigzag from (-0.435495, 0.358323) to (-0.850413, 0.36159), with
        // their low points near y -0.39.
        GL.Vertex3(-0.435495f, 0.358323f, 0f);
        GL.Vertex3(-0.500836f, -0.386569f, 0f);
        GL.Vertex3(-0.500836f, -0.386569f, 0f);
        GL.Vertex3(-0.644588f, 0.047951f, 0f);
        GL.Vertex3(-0.644588f, 0.047951f, 0f);
        GL.Vertex3(-0.788339f, -0.389836f, 0f);
        GL.Vertex3(-0.788339f, -0.389836f, 0f);
        GL.Vertex3(-0.850413f, 0.36159f, 0f);
        GL.End();
    }
}
