/*
 * Draws the windmill blades as a loop of segments at y -0.549513 around the local y axis. Cross
 * pieces join the loop to two hub points on that axis. MarquezFarm spins this transform about its
 * local up, so the loop turns in place.
 */
using UnityEngine;

public class MarquezFarmWindmillBladesLines : Line {
	/// <summary>
	/// The x and z extremes 1.318832 match the loop's outermost points.
	/// </summary>
	public override Vector3 GetMinPoint () {
		return new Vector3(1.318832f,-1.099026f,-1.318831f);
	}
	public override Vector3 GetMaxPoint () {
		return new Vector3(-1.318832f,0.00458f,1.318833f);
	}
	public override void OnDrawLines() {
		GL.Begin(GL.LINES);
		// 50 vertices give 25 segments.
		GL.Color(new Color(0.117647f,0.117647f,0.117647f,1f));
		GL.Vertex3(0f,-0.549513f,-1.318831f);
		GL.Vertex3(-0.494562f,-0.549513f,-1.208928f);
		GL.Vertex3(-0.494562f,-0.549513f,-1.208928f);
		GL.Vertex3(-0.934173f,-0.549513f,-0.934172f);
		GL.Vertex3(-0.934173f,-0.549513f,-0.934172f);
		GL.Vertex3(-1.099027f,-0.549513f,-0.659415f);
		GL.Vertex3(-1.099027f,-0.549513f,-0.659415f);
		GL.Vertex3(-1.20893f,-0.549513f,-0.494561f);
		GL.Vertex3(-1.20893f,-0.549513f,-0.494561f);
		GL.Vertex3(-1.318832f,-0.549513f,0.000001f);
		GL.Vertex3(-1.318832f,-0.549513f,0.000001f);
		GL.Vertex3(-1.20893f,-0.549513f,0.494563f);
		GL.Vertex3(-1.20893f,-0.549513f,0.494563f);
		GL.Vertex3(-0.934173f,-0.549513f,0.934173f);
		GL.Vertex3(-0.934173f,-0.549513f,0.934173f);
		GL.Vertex3(-0.494562f,-0.549513f,1.208931f);
		GL.Vertex3(-0.494562f,-0.549513f,1.208931f);
		GL.Vertex3(0f,-0.549513f,1.318833f);
		GL.Vertex3(0f,-0.549513f,1.318833f);
		GL.Vertex3(0.494562f,-0.549513f,1.208931f);
		GL.Vertex3(0.494562f,-0.549513f,1.208931f);
		GL.Vertex3(0.934172f,-0.549513f,0.934173f);
		GL.Vertex3(0.934172f,-0.549513f,0.934173f);
		GL.Vertex3(1.208929f,-0.549513f,0.494563f);
		GL.Vertex3(1.208929f,-0.549513f,0.494563f);
		GL.Vertex3(1.318832f,-0.549513f,0.000001f);
		GL.Vertex3(1.318832f,-0.549513f,0.000001f);
		GL.Vertex3(1.208929f,-0.549513f,-0.494561f);
		GL.Vertex3(1.208929f,-0.549513f,-0.494561f);
		GL.Vertex3(1.099026f,-0.549513f,-0.659415f);
		GL.Vertex3(1.099026f,-0.549513f,-0.659415f);
		// The loop detours through the hub points (0,-1.099026,0) and (0,0,0) between the two
		// ±1.099026 x vertices, then resumes.
		GL.Vertex3(0f,-1.099026f,0.000001f);
		GL.Vertex3(0f,-1.099026f,0.000001f);
		GL.Vertex3(-1.099027f,-0.549513f,-0.659415f);
		GL.Vertex3(-1.099027f,-0.549513f,-0.659415f);
		GL.Vertex3(0f,0f,0.000001f);
		GL.Vertex3(0f,0f,0.000001f);
		GL.Vertex3(1.099026f,-0.549513f,-0.659415f);
		GL.Vertex3(1.099026f,-0.549513f,-0.659415f);
		GL.Vertex3(0.934172f,-0.549513f,-0.934172f);
		GL.Vertex3(0.934172f,-0.549513f,-0.934172f);
		GL.Vertex3(0.494562f,-0.549513f,-1.208928f);
		GL.Vertex3(0.494562f,-0.549513f,-1.208928f);
		GL.Vertex3(0f,-0.549513f,-1.318831f);
		// The last three segments close a triangle through the +z loop point and both hub points.
		GL.Vertex3(0f,-0.549513f,1.318833f);
		GL.Vertex3(0f,-1.099026f,0.000001f);
		GL.Vertex3(0f,-1.099026f,0.000001f);
		GL.Vertex3(0f,0f,0.000001f);
		GL.Vertex3(0f,0f,0.000001f);
		GL.Vertex3(0f,-0.549513f,1.318833f);
		GL.End();
	}
}
