/*
 * Draws a white 12-gon outline of radius 0.88 with two identical closed loops side by side inside
 * it, all as separate GL line segments. The left loop repeats the right loop's coordinates shifted
 * by -0.640318 in x with y unchanged, so any edit to one loop needs the same edit, offset, on the
 * other. GetMinPoint and GetMaxPoint give ±0.88 on each axis, which is the outline's reach.
 */
using UnityEngine;

public class OverworldSymbolState88 : Line {
    public OverworldSymbolState88() { }

    public override Vector3 GetMinPoint() { return new Vector3(0.88f, -0.88f, 0f); }
    public override Vector3 GetMaxPoint() { return new Vector3(-0.88f, 0.88f, 0f); }

    public override void OnDrawLines() {
        // Mode 1 is GL.LINES, which makes one segment from every two vertices. The count here, 88,
        // must stay even, or every later segment is paired with the wrong point.
        GL.Begin(1);
        // Set after Begin so it applies to each vertex that follows. All four components are 1,
        // giving opaque white.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        // Twelve segments at 30-degree steps around a circle of radius 0.88, closing back at (0,
        // 0.88). For example, 0.88 × cos 30° = 0.762102 and 0.88 × sin 30° = 0.44.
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
        // The right loop: 16 segments from (0.19039, 0.31259) back to the same point. It reaches
        // (0.327601, -0.001035) twice, so the path meets itself there and splits into an upper
        // part and a lower part.
        GL.Vertex3(0.19039f, 0.31259f, 0f);
        GL.Vertex3(0.138119f, 0.191714f, 0f);
        GL.Vertex3(0.138119f, 0.191714f, 0f);
        GL.Vertex3(0.187123f, 0.05777f, 0f);
        GL.Vertex3(0.187123f, 0.05777f, 0f);
        GL.Vertex3(0.327601f, -0.001035f, 0f);
        GL.Vertex3(0.327601f, -0.001035f, 0f);
        GL.Vertex3(0.474613f, -0.063107f, 0f);
        GL.Vertex3(0.474613f, -0.063107f, 0f);
        GL.Vertex3(0.530151f, -0.206852f, 0f);
        GL.Vertex3(0.530151f, -0.206852f, 0f);
        GL.Vertex3(0.481147f, -0.337529f, 0f);
        GL.Vertex3(0.481147f, -0.337529f, 0f);
        GL.Vertex3(0.321067f, -0.393066f, 0f);
        GL.Vertex3(0.321067f, -0.393066f, 0f);
        GL.Vertex3(0.164255f, -0.337529f, 0f);
        GL.Vertex3(0.164255f, -0.337529f, 0f);
        GL.Vertex3(0.108717f, -0.200318f, 0f);
        GL.Vertex3(0.108717f, -0.200318f, 0f);
        GL.Vertex3(0.164255f, -0.056573f, 0f);
        GL.Vertex3(0.164255f, -0.056573f, 0f);
        GL.Vertex3(0.327601f, -0.001035f, 0f);
        GL.Vertex3(0.327601f, -0.001035f, 0f);
        GL.Vertex3(0.455011f, 0.051236f, 0f);
        GL.Vertex3(0.455011f, 0.051236f, 0f);
        GL.Vertex3(0.504015f, 0.178646f, 0f);
        GL.Vertex3(0.504015f, 0.178646f, 0f);
        GL.Vertex3(0.455011f, 0.319124f, 0f);
        GL.Vertex3(0.455011f, 0.319124f, 0f);
        GL.Vertex3(0.3178f, 0.368128f, 0f);
        GL.Vertex3(0.3178f, 0.368128f, 0f);
        GL.Vertex3(0.19039f, 0.31259f, 0f);
        // The left loop is the right loop moved by -0.640318 in x. For example, 0.19039 - 0.640318
        // = -0.449928, and 0.327601 - 0.640318 = -0.312717, which is the point where this loop
        // meets itself.
        GL.Vertex3(-0.449928f, 0.31259f, 0f);
        GL.Vertex3(-0.502198f, 0.191714f, 0f);
        GL.Vertex3(-0.502198f, 0.191714f, 0f);
        GL.Vertex3(-0.453195f, 0.05777f, 0f);
        GL.Vertex3(-0.453195f, 0.05777f, 0f);
        GL.Vertex3(-0.312717f, -0.001035f, 0f);
        GL.Vertex3(-0.312717f, -0.001035f, 0f);
        GL.Vertex3(-0.165705f, -0.063107f, 0f);
        GL.Vertex3(-0.165705f, -0.063107f, 0f);
        GL.Vertex3(-0.110167f, -0.206852f, 0f);
        GL.Vertex3(-0.110167f, -0.206852f, 0f);
        GL.Vertex3(-0.159171f, -0.337529f, 0f);
        GL.Vertex3(-0.159171f, -0.337529f, 0f);
        GL.Vertex3(-0.319251f, -0.393066f, 0f);
        GL.Vertex3(-0.319251f, -0.393066f, 0f);
        GL.Vertex3(-0.476063f, -0.337529f, 0f);
        GL.Vertex3(-0.476063f, -0.337529f, 0f);
        GL.Vertex3(-0.531601f, -0.200318f, 0f);
        GL.Vertex3(-0.531601f, -0.200318f, 0f);
        GL.Vertex3(-0.476063f, -0.056573f, 0f);
        GL.Vertex3(-0.476063f, -0.056573f, 0f);
        GL.Vertex3(-0.312717f, -0.001035f, 0f);
        GL.Vertex3(-0.312717f, -0.001035f, 0f);
        GL.Vertex3(-0.185306f, 0.051236f, 0f);
        GL.Vertex3(-0.185306f, 0.051236f, 0f);
        GL.Vertex3(-0.136303f, 0.178646f, 0f);
        GL.Vertex3(-0.136303f, 0.178646f, 0f);
        GL.Vertex3(-0.185306f, 0.319124f, 0f);
        GL.Vertex3(-0.185306f, 0.319124f, 0f);
        GL.Vertex3(-0.322517f, 0.368128f, 0f);
        GL.Vertex3(-0.322517f, 0.368128f, 0f);
        GL.Vertex3(-0.449928f, 0.31259f, 0f);
        GL.End();
    }
}
