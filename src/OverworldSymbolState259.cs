/*
 * Draws a fixed white line figure in the XY plane, with every z at 0, through three Line
 * overrides. Two return the figure's extremes, and OnDrawLines issues hard-coded vertex pairs in
 * Unity's GL.LINES mode. Nothing is cached or stored, so every draw repeats the same 92 vertices,
 * and changing the figure means editing these literals and the bounds together.
 */
using UnityEngine;

public class OverworldSymbolState259 : Line
{
    public OverworldSymbolState259()
    {
    }

    public override Vector3 GetMinPoint()
    {
        // Largest x (1.28) and smallest y (-0.88) reached by the outline. Here x exceeds
        // GetMaxPoint's x, the reverse of the y ordering.
        return new Vector3(1.280000f, -0.880000f, 0.000000f);
    }

    public override Vector3 GetMaxPoint()
    {
        // Smallest x (-1.28) and largest y (0.88). Both come from the outline, so the inner
        // strokes never set these values.
        return new Vector3(-1.280000f, 0.880000f, 0.000000f);
    }

    public override void OnDrawLines()
    {
        // Mode 1 is GL.LINES: the 92 vertices become 46 segments taken pairwise, so each interior
        // point of a path appears twice.
        GL.Begin(1);
        // Set before the first vertex so that it colours all of them opaque white.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        // Closed outline of 14 segments that starts and ends at (0.84, -0.762102). It is mirrored
        // about both axes to within 0.000001 (for instance -0.840001 against 0.84). Each quarter
        // steps through offsets of 0.44, 0.762102 and 0.88, for example (1.28, 0) to (1.162102,
        // 0.44) to (0.84, 0.762102) to (0.4, 0.88).
        GL.Vertex(new Vector3(0.840000f, -0.762102f, 0.000000f));
        GL.Vertex(new Vector3(1.162102f, -0.440000f, 0.000000f));
        GL.Vertex(new Vector3(1.162102f, -0.440000f, 0.000000f));
        GL.Vertex(new Vector3(1.280000f, 0.000000f, 0.000000f));
        GL.Vertex(new Vector3(1.280000f, 0.000000f, 0.000000f));
        GL.Vertex(new Vector3(1.162102f, 0.440000f, 0.000000f));
        GL.Vertex(new Vector3(1.162102f, 0.440000f, 0.000000f));
        GL.Vertex(new Vector3(0.840000f, 0.762102f, 0.000000f));
        GL.Vertex(new Vector3(0.840000f, 0.762102f, 0.000000f));
        GL.Vertex(new Vector3(0.400000f, 0.880000f, 0.000000f));
        GL.Vertex(new Vector3(0.400000f, 0.880000f, 0.000000f));
        GL.Vertex(new Vector3(-0.400000f, 0.880000f, 0.000000f));
        GL.Vertex(new Vector3(-0.400000f, 0.880000f, 0.000000f));
        GL.Vertex(new Vector3(-0.840001f, 0.762102f, 0.000000f));
        GL.Vertex(new Vector3(-0.840001f, 0.762102f, 0.000000f));
        GL.Vertex(new Vector3(-1.162103f, 0.440000f, 0.000000f));
        GL.Vertex(new Vector3(-1.162103f, 0.440000f, 0.000000f));
        GL.Vertex(new Vector3(-1.280000f, 0.000000f, 0.000000f));
        GL.Vertex(new Vector3(-1.280000f, 0.000000f, 0.000000f));
        GL.Vertex(new Vector3(-1.162102f, -0.440000f, 0.000000f));
        GL.Vertex(new Vector3(-1.162102f, -0.440000f, 0.000000f));
        GL.Vertex(new Vector3(-0.840000f, -0.762102f, 0.000000f));
        GL.Vertex(new Vector3(-0.840000f, -0.762102f, 0.000000f));
        GL.Vertex(new Vector3(-0.400000f, -0.880000f, 0.000000f));
        GL.Vertex(new Vector3(-0.400000f, -0.880000f, 0.000000f));
        GL.Vertex(new Vector3(0.400000f, -0.880000f, 0.000000f));
        GL.Vertex(new Vector3(0.400000f, -0.880000f, 0.000000f));
        GL.Vertex(new Vector3(0.840000f, -0.762102f, 0.000000f));
        // Path of 14 segments from (-0.470056, -0.366042). Its last segment ends on (-0.833039,
        // 0.067269), a point it already passed, so the tail joins back into itself rather than
        // closing at the start.
        GL.Vertex(new Vector3(-0.470056f, -0.366042f, 0.000000f));
        GL.Vertex(new Vector3(-0.574414f, -0.388728f, 0.000000f));
        GL.Vertex(new Vector3(-0.574414f, -0.388728f, 0.000000f));
        GL.Vertex(new Vector3(-0.692383f, -0.350161f, 0.000000f));
        GL.Vertex(new Vector3(-0.692383f, -0.350161f, 0.000000f));
        GL.Vertex(new Vector3(-0.774054f, -0.250341f, 0.000000f));
        GL.Vertex(new Vector3(-0.774054f, -0.250341f, 0.000000f));
        GL.Vertex(new Vector3(-0.819427f, -0.096073f, 0.000000f));
        GL.Vertex(new Vector3(-0.819427f, -0.096073f, 0.000000f));
        GL.Vertex(new Vector3(-0.833039f, 0.067269f, 0.000000f));
        GL.Vertex(new Vector3(-0.833039f, 0.067269f, 0.000000f));
        GL.Vertex(new Vector3(-0.823965f, 0.162552f, 0.000000f));
        GL.Vertex(new Vector3(-0.823965f, 0.162552f, 0.000000f));
        GL.Vertex(new Vector3(-0.780860f, 0.287328f, 0.000000f));
        GL.Vertex(new Vector3(-0.780860f, 0.287328f, 0.000000f));
        GL.Vertex(new Vector3(-0.635667f, 0.364462f, 0.000000f));
        GL.Vertex(new Vector3(-0.635667f, 0.364462f, 0.000000f));
        GL.Vertex(new Vector3(-0.506354f, 0.298671f, 0.000000f));
        GL.Vertex(new Vector3(-0.506354f, 0.298671f, 0.000000f));
        GL.Vertex(new Vector3(-0.454176f, 0.128523f, 0.000000f));
        GL.Vertex(new Vector3(-0.454176f, 0.128523f, 0.000000f));
        GL.Vertex(new Vector3(-0.495011f, -0.014402f, 0.000000f));
        GL.Vertex(new Vector3(-0.495011f, -0.014402f, 0.000000f));
        GL.Vertex(new Vector3(-0.628861f, -0.089267f, 0.000000f));
        GL.Vertex(new Vector3(-0.628861f, -0.089267f, 0.000000f));
        GL.Vertex(new Vector3(-0.728682f, -0.050700f, 0.000000f));
        GL.Vertex(new Vector3(-0.728682f, -0.050700f, 0.000000f));
        GL.Vertex(new Vector3(-0.833039f, 0.067269f, 0.000000f));
        // Separate path of ten segments. It begins with a horizontal run at y = 0.353118 from x =
        // -0.141103 to 0.140209 and ends at (0.169702, -0.295714).
        GL.Vertex(new Vector3(-0.141103f, 0.353118f, 0.000000f));
        GL.Vertex(new Vector3(0.140209f, 0.353118f, 0.000000f));
        GL.Vertex(new Vector3(0.140209f, 0.353118f, 0.000000f));
        GL.Vertex(new Vector3(0.165164f, -0.046163f, 0.000000f));
        GL.Vertex(new Vector3(0.165164f, -0.046163f, 0.000000f));
        GL.Vertex(new Vector3(0.085762f, 0.021896f, 0.000000f));
        GL.Vertex(new Vector3(0.085762f, 0.021896f, 0.000000f));
        GL.Vertex(new Vector3(-0.000447f, 0.053657f, 0.000000f));
        GL.Vertex(new Vector3(-0.000447f, 0.053657f, 0.000000f));
        GL.Vertex(new Vector3(-0.125222f, 0.001479f, 0.000000f));
        GL.Vertex(new Vector3(-0.125222f, 0.001479f, 0.000000f));
        GL.Vertex(new Vector3(-0.181938f, -0.168670f, 0.000000f));
        GL.Vertex(new Vector3(-0.181938f, -0.168670f, 0.000000f));
        GL.Vertex(new Vector3(-0.136565f, -0.316132f, 0.000000f));
        GL.Vertex(new Vector3(-0.136565f, -0.316132f, 0.000000f));
        GL.Vertex(new Vector3(-0.000447f, -0.390997f, 0.000000f));
        GL.Vertex(new Vector3(-0.000447f, -0.390997f, 0.000000f));
        GL.Vertex(new Vector3(0.101642f, -0.361504f, 0.000000f));
        GL.Vertex(new Vector3(0.101642f, -0.361504f, 0.000000f));
        GL.Vertex(new Vector3(0.169702f, -0.295714f, 0.000000f));
        // Last path, eight segments from (0.796483, 0.196944). It ends with a horizontal run at y
        // = -0.381922 from x = 0.829877 back to 0.462357.
        GL.Vertex(new Vector3(0.796483f, 0.196944f, 0.000000f));
        GL.Vertex(new Vector3(0.750475f, 0.314551f, 0.000000f));
        GL.Vertex(new Vector3(0.750475f, 0.314551f, 0.000000f));
        GL.Vertex(new Vector3(0.625699f, 0.368999f, 0.000000f));
        GL.Vertex(new Vector3(0.625699f, 0.368999f, 0.000000f));
        GL.Vertex(new Vector3(0.512267f, 0.330432f, 0.000000f));
        GL.Vertex(new Vector3(0.512267f, 0.330432f, 0.000000f));
        GL.Vertex(new Vector3(0.466894f, 0.203388f, 0.000000f));
        GL.Vertex(new Vector3(0.466894f, 0.203388f, 0.000000f));
        GL.Vertex(new Vector3(0.519073f, 0.058195f, 0.000000f));
        GL.Vertex(new Vector3(0.519073f, 0.058195f, 0.000000f));
        GL.Vertex(new Vector3(0.789042f, -0.202699f, 0.000000f));
        GL.Vertex(new Vector3(0.789042f, -0.202699f, 0.000000f));
        GL.Vertex(new Vector3(0.829877f, -0.381922f, 0.000000f));
        GL.Vertex(new Vector3(0.829877f, -0.381922f, 0.000000f));
        GL.Vertex(new Vector3(0.462357f, -0.381922f, 0.000000f));
        // Closes the line primitive; a new GL.Begin is needed before more vertices are drawn.
        GL.End();
    }
}
