/*
 * Draws a fixed wireframe of line segments in one colour with immediate-mode GL, and reports two
 * fixed corner points through the Line overrides.
 */
using UnityEngine;

public class CarringtonAntlersLines : Line {
	public override Vector3 GetMinPoint() {
		return new Vector3(1.101539f, -0.705475f, -0.025300f);
	}
	
	public override Vector3 GetMaxPoint() {
		return new Vector3(-0.105002f, 0.705475f, 0.396872f);
	}
	
	public override void OnDrawLines() {
		// In GL.LINES mode each consecutive pair of vertices is one segment, so these 48 vertices
		// make 24 segments. A pair that starts on the previous pair's end vertex continues a
		// connected path.
		GL.Begin(GL.LINES);
		// The colour is set once and applies to every vertex that follows until GL.End.
		GL.Color(new Color(0.556863f, 0.517647f, 0.470588f, 1));
		GL.Vertex3(0.618324f, -0.305535f, 0.208158f);
		GL.Vertex3(0.578777f, -0.464790f, 0.037825f);
		GL.Vertex3(0.578777f, -0.464790f, 0.037825f);
		GL.Vertex3(0.298913f, -0.376724f, -0.007521f);
		GL.Vertex3(0.298913f, -0.376724f, -0.007521f);
		GL.Vertex3(0.334495f, -0.546770f, 0.106333f);
		GL.Vertex3(0.334495f, -0.546770f, 0.106333f);
		GL.Vertex3(0.410165f, -0.705475f, 0.212777f);
		// This pair does not start at the previous end point, so a separate path begins here.
		GL.Vertex3(1.101539f, -0.563691f, 0.396871f);
		GL.Vertex3(0.983622f, -0.626275f, 0.267857f);
		GL.Vertex3(0.983622f, -0.626275f, 0.267857f);
		GL.Vertex3(0.860256f, -0.610725f, 0.175871f);
		GL.Vertex3(0.860256f, -0.610725f, 0.175871f);
		GL.Vertex3(0.844751f, -0.436332f, 0.218839f);
		// Starting again from a vertex already used branches a new path off an existing joint, as
		// also happens further down.
		GL.Vertex3(0.298913f, -0.376724f, -0.007521f);
		GL.Vertex3(0.031615f, -0.123586f, -0.018336f);
		GL.Vertex3(0.031615f, -0.123586f, -0.018336f);
		GL.Vertex3(-0.066882f, -0.210262f, 0.037342f);
		GL.Vertex3(-0.066882f, -0.210262f, 0.037342f);
		GL.Vertex3(-0.105002f, -0.303781f, 0.131691f);
		GL.Vertex3(0.031615f, -0.123586f, -0.018336f);
		// This segment reaches the point at y = 0; the segments after it repeat the earlier shapes
		// with y negated.
		GL.Vertex3(0.000000f, 0.000000f, -0.025300f);
		GL.Vertex3(0.000000f, 0.000000f, -0.025300f);
		GL.Vertex3(0.031616f, 0.123586f, -0.018336f);
		GL.Vertex3(0.031616f, 0.123586f, -0.018336f);
		GL.Vertex3(-0.066882f, 0.210262f, 0.037342f);
		GL.Vertex3(-0.066882f, 0.210262f, 0.037342f);
		GL.Vertex3(-0.105002f, 0.303781f, 0.131692f);
		GL.Vertex3(0.031616f, 0.123586f, -0.018336f);
		GL.Vertex3(0.298913f, 0.376724f, -0.007521f);
		GL.Vertex3(0.298913f, 0.376724f, -0.007521f);
		GL.Vertex3(0.334496f, 0.546770f, 0.106333f);
		GL.Vertex3(0.334496f, 0.546770f, 0.106333f);
		GL.Vertex3(0.410165f, 0.705475f, 0.212778f);
		GL.Vertex3(0.298913f, 0.376724f, -0.007521f);
		GL.Vertex3(0.578777f, 0.464790f, 0.037825f);
		GL.Vertex3(0.578777f, 0.464790f, 0.037825f);
		GL.Vertex3(0.618324f, 0.305535f, 0.208158f);
		GL.Vertex3(1.101539f, 0.563691f, 0.396872f);
		GL.Vertex3(0.983623f, 0.626274f, 0.267858f);
		GL.Vertex3(0.983623f, 0.626274f, 0.267858f);
		GL.Vertex3(0.860257f, 0.610724f, 0.175871f);
		GL.Vertex3(0.860257f, 0.610724f, 0.175871f);
		GL.Vertex3(0.844752f, 0.436331f, 0.218839f);
		// The last two segments join pairs of joints already used above, one pair on each side of
		// y = 0.
		GL.Vertex3(0.578777f, -0.464790f, 0.037825f);
		GL.Vertex3(0.860256f, -0.610725f, 0.175871f);
		GL.Vertex3(0.578777f, 0.464790f, 0.037825f);
		GL.Vertex3(0.860257f, 0.610724f, 0.175871f);
		GL.End();
	}
}
