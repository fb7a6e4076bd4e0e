/*
 * Draws a fixed white line figure flat in the XZ plane, with every y at 0, by overriding three
 * members of Line. Two of them return extreme coordinates of the figure, and OnDrawLines sends
 * hard-coded vertex pairs through Unity's immediate-mode GL. Nothing is stored between calls, so
 * changing the figure means editing these literals and keeping both extremes in step with them.
 */
using UnityEngine;

public class OverworldSymbolGasStationLines : Line
{
    public OverworldSymbolGasStationLines()
    {
    }

    public override Vector3 GetMinPoint()
    {
        // Holds the largest x among the vertices (1.511894, the end of the right zigzag) and the
        // smallest z (-0.730093, the end of the stroke that descends from (-0.261776, -0.192083)).
        // Its x is therefore above GetMaxPoint's x.
        return new Vector3(1.511894f, 0.0f, -0.730093f);
    }

    public override Vector3 GetMaxPoint()
    {
        // Holds the smallest x (-1.585991, the start of the left zigzag) and the largest z
        // (0.76119, the tip of the stroke from (-0.49043, 0.698997)). A vertex moved beyond either
        // value leaves the figure outside these extremes.
        return new Vector3(-1.585991f, 0.0f, 0.76119f);
    }

    public override void OnDrawLines()
    {
        // Mode 1 is GL.LINES, so the 126 vertices are taken two at a time as 63 separate segments.
        // A connected path therefore repeats each interior point, and a new stroke starts wherever
        // a pair does not open with the previous pair's end.
        GL.Begin(1);
        // Set before any vertex so that all of them are drawn opaque white.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        // First path, 13 chained segments from (0.716731, -0.255972) to (-0.439992, 0.500605).
        // Later strokes start on its points, so moving one of those points detaches them.
        GL.Vertex3(0.716731f, 0f, -0.255972f);
        GL.Vertex3(0.706643f, 0f, 0.117273f);
        GL.Vertex3(0.706643f, 0f, 0.117273f);
        GL.Vertex3(0.632667f, 0f, 0.201337f);
        GL.Vertex3(0.632667f, 0f, 0.201337f);
        GL.Vertex3(0.528427f, 0f, 0.2047f);
        GL.Vertex3(0.528427f, 0f, 0.2047f);
        GL.Vertex3(0.437638f, 0f, 0.167711f);
        GL.Vertex3(0.437638f, 0f, 0.167711f);
        GL.Vertex3(0.279597f, 0f, 0.21815f);
        GL.Vertex3(0.279597f, 0f, 0.21815f);
        GL.Vertex3(-0.207975f, 0f, 0.224875f);
        GL.Vertex3(-0.207975f, 0f, 0.224875f);
        GL.Vertex3(-0.251688f, 0f, 0.503968f);
        GL.Vertex3(-0.251688f, 0f, 0.503968f);
        GL.Vertex3(-0.349202f, 0f, 0.655283f);
        GL.Vertex3(-0.349202f, 0f, 0.655283f);
        GL.Vertex3(-0.49043f, 0f, 0.698997f);
        GL.Vertex3(-0.49043f, 0f, 0.698997f);
        GL.Vertex3(-0.628295f, 0f, 0.648558f);
        GL.Vertex3(-0.628295f, 0f, 0.648558f);
        GL.Vertex3(-0.604757f, 0f, 0.288764f);
        GL.Vertex3(-0.604757f, 0f, 0.288764f);
        GL.Vertex3(-0.50388f, 0f, 0.271951f);
        GL.Vertex3(-0.50388f, 0f, 0.271951f);
        GL.Vertex3(-0.439992f, 0f, 0.500605f);
        GL.Vertex3(-0.628295f, 0f, 0.648558f);
        GL.Vertex3(-0.789741f, 0f, 0.743276f);
        GL.Vertex3(-0.486665f, 0f, 0.631541f);
        GL.Vertex3(-0.642152f, 0f, 0.758681f);
        // Five segments from (-0.50388, 0.271951) to (0.437638, 0.167711). Both ends lie on the
        // first path, so the two paths enclose a loop.
        GL.Vertex3(-0.50388f, 0f, 0.271951f);
        GL.Vertex3(-0.513968f, 0f, 0.019759f);
        GL.Vertex3(-0.513968f, 0f, 0.019759f);
        GL.Vertex3(-0.423179f, 0f, -0.171907f);
        GL.Vertex3(-0.423179f, 0f, -0.171907f);
        GL.Vertex3(-0.261776f, 0f, -0.192083f);
        GL.Vertex3(-0.261776f, 0f, -0.192083f);
        GL.Vertex3(0.420825f, 0f, -0.155095f);
        GL.Vertex3(0.420825f, 0f, -0.155095f);
        GL.Vertex3(0.437638f, 0f, 0.167711f);
        // Branch from (0.420825, -0.155095). The chains below from (-0.261776, -0.192083) and
        // (-0.423179, -0.171907) also branch off the loop, while the chain from (0.108106,
        // -0.151732) shares no point with the rest.
        GL.Vertex3(0.420825f, 0f, -0.155095f);
        GL.Vertex3(0.572141f, 0f, -0.340036f);
        GL.Vertex3(0.572141f, 0f, -0.340036f);
        GL.Vertex3(0.582228f, 0f, -0.588866f);
        GL.Vertex3(0.582228f, 0f, -0.588866f);
        GL.Vertex3(0.51834f, 0f, -0.723368f);
        GL.Vertex3(0.108106f, 0f, -0.151732f);
        GL.Vertex3(0.333398f, 0f, -0.397199f);
        GL.Vertex3(0.333398f, 0f, -0.397199f);
        GL.Vertex3(0.161908f, 0f, -0.501439f);
        GL.Vertex3(0.161908f, 0f, -0.501439f);
        GL.Vertex3(0.124919f, 0f, -0.639304f);
        GL.Vertex3(-0.261776f, 0f, -0.192083f);
        GL.Vertex3(-0.231513f, 0f, -0.4241f);
        GL.Vertex3(-0.231513f, 0f, -0.4241f);
        GL.Vertex3(-0.218062f, 0f, -0.615766f);
        GL.Vertex3(-0.218062f, 0f, -0.615766f);
        GL.Vertex3(-0.261776f, 0f, -0.730093f);
        GL.Vertex3(-0.423179f, 0f, -0.171907f);
        GL.Vertex3(-0.682096f, 0f, -0.195445f);
        GL.Vertex3(-0.682096f, 0f, -0.195445f);
        GL.Vertex3(-0.692184f, 0f, -0.400562f);
        GL.Vertex3(-0.692184f, 0f, -0.400562f);
        GL.Vertex3(-0.601395f, 0f, -0.491351f);
        // Three single segments, each leaving a point of the first path.
        GL.Vertex3(-0.49043f, 0f, 0.698997f);
        GL.Vertex3(-0.30139f, 0f, 0.76119f);
        GL.Vertex3(-0.349202f, 0f, 0.655283f);
        GL.Vertex3(-0.061347f, 0f, 0.552165f);
        GL.Vertex3(-0.251688f, 0f, 0.503968f);
        GL.Vertex3(-0.068377f, 0f, 0.284994f);
        // Zigzag of four periods, each 0.24 wide in x. Within a period, x steps by about 0.032,
        // 0.088, 0.088 and 0.032 while z runs 0.188928, 0.150276, 0.112884, 0.150276, 0.188928, so
        // -1.585991 + 4 × 0.24 = -0.625991.
        GL.Vertex3(-1.585991f, 0f, 0.188928f);
        GL.Vertex3(-1.554f, 0f, 0.150276f);
        GL.Vertex3(-1.554f, 0f, 0.150276f);
        GL.Vertex3(-1.465991f, 0f, 0.112884f);
        GL.Vertex3(-1.465991f, 0f, 0.112884f);
        GL.Vertex3(-1.377983f, 0f, 0.150276f);
        GL.Vertex3(-1.377983f, 0f, 0.150276f);
        GL.Vertex3(-1.345991f, 0f, 0.188928f);
        GL.Vertex3(-1.345991f, 0f, 0.188928f);
        GL.Vertex3(-1.314f, 0f, 0.150276f);
        GL.Vertex3(-1.314f, 0f, 0.150276f);
        GL.Vertex3(-1.225991f, 0f, 0.112884f);
        GL.Vertex3(-1.225991f, 0f, 0.112884f);
        GL.Vertex3(-1.137983f, 0f, 0.150276f);
        GL.Vertex3(-1.137983f, 0f, 0.150276f);
        GL.Vertex3(-1.105991f, 0f, 0.188928f);
        GL.Vertex3(-1.105991f, 0f, 0.188928f);
        GL.Vertex3(-1.074f, 0f, 0.150276f);
        GL.Vertex3(-1.074f, 0f, 0.150276f);
        GL.Vertex3(-0.985991f, 0f, 0.112884f);
        GL.Vertex3(-0.985991f, 0f, 0.112884f);
        GL.Vertex3(-0.897983f, 0f, 0.150276f);
        GL.Vertex3(-0.897983f, 0f, 0.150276f);
        GL.Vertex3(-0.865991f, 0f, 0.188928f);
        GL.Vertex3(-0.865991f, 0f, 0.188928f);
        GL.Vertex3(-0.834f, 0f, 0.150276f);
        GL.Vertex3(-0.834f, 0f, 0.150276f);
        GL.Vertex3(-0.745991f, 0f, 0.112884f);
        GL.Vertex3(-0.745991f, 0f, 0.112884f);
        GL.Vertex3(-0.657983f, 0f, 0.150276f);
        GL.Vertex3(-0.657983f, 0f, 0.150276f);
        GL.Vertex3(-0.625991f, 0f, 0.188928f);
        // The same zigzag over three periods to the right, from 0.791894 to 1.511894.
        GL.Vertex3(0.791894f, 0f, 0.188928f);
        GL.Vertex3(0.823886f, 0f, 0.150276f);
        GL.Vertex3(0.823886f, 0f, 0.150276f);
        GL.Vertex3(0.911894f, 0f, 0.112884f);
        GL.Vertex3(0.911894f, 0f, 0.112884f);
        GL.Vertex3(0.999902f, 0f, 0.150276f);
        GL.Vertex3(0.999902f, 0f, 0.150276f);
        GL.Vertex3(1.031894f, 0f, 0.188928f);
        GL.Vertex3(1.031894f, 0f, 0.188928f);
        GL.Vertex3(1.063886f, 0f, 0.150276f);
        GL.Vertex3(1.063886f, 0f, 0.150276f);
        GL.Vertex3(1.151894f, 0f, 0.112884f);
        GL.Vertex3(1.151894f, 0f, 0.112884f);
        GL.Vertex3(1.239902f, 0f, 0.150276f);
        GL.Vertex3(1.239902f, 0f, 0.150276f);
        GL.Vertex3(1.271894f, 0f, 0.188928f);
        GL.Vertex3(1.271894f, 0f, 0.188928f);
        GL.Vertex3(1.303886f, 0f, 0.150276f);
        GL.Vertex3(1.303886f, 0f, 0.150276f);
        GL.Vertex3(1.391894f, 0f, 0.112884f);
        GL.Vertex3(1.391894f, 0f, 0.112884f);
        GL.Vertex3(1.479902f, 0f, 0.150276f);
        GL.Vertex3(1.479902f, 0f, 0.150276f);
        GL.Vertex3(1.511894f, 0f, 0.188928f);
        GL.End();
    }
}
