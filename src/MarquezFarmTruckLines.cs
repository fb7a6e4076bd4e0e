/*
 * Draws the truck outline as fixed black line segments in local space. Every vertex on the -x side
 * has a partner on the +x side with x negated.
 */
using UnityEngine;

public class MarquezFarmTruckLines : Line {
	/// <summary>
	/// Each corner holds per-axis extremes of the drawn vertices, with the x values in opposite
	/// slots.
	/// </summary>
	public override Vector3 GetMinPoint () {
		return new Vector3(1.338758f,-2.143796f,1.77417f);
	}
	public override Vector3 GetMaxPoint () {
		return new Vector3(-1.338758f,-1.710794f,2.344893f);
	}
	public override void OnDrawLines() {
		// GL.LINES turns every two Vertex3 calls into one separate segment. A vertex repeated at
		// the start of the next pair continues a polyline. The 32 vertices here make 16 segments,
		// e.g. 2.230199 to 1.847004 in z is left undrawn.
		GL.Begin(GL.LINES);
		GL.Color(new Color(0f,0f,0f,1f));
		GL.Vertex3(-0.92054f,-1.92433f,2.344893f);
		GL.Vertex3(-1.317026f,-2.096402f,2.328867f);
		GL.Vertex3(-1.317026f,-2.096402f,2.328867f);
		GL.Vertex3(-1.338758f,-2.105747f,2.305212f);
		GL.Vertex3(-1.338758f,-2.105747f,2.305212f);
		GL.Vertex3(-1.338758f,-2.105747f,2.230199f);
		GL.Vertex3(-1.338758f,-2.105747f,1.847004f);
		GL.Vertex3(-1.338758f,-2.105747f,1.817755f);
		GL.Vertex3(-1.338758f,-2.105747f,1.817755f);
		GL.Vertex3(-1.316838f,-2.096321f,1.793894f);
		GL.Vertex3(-1.316838f,-2.096321f,1.793894f);
		GL.Vertex3(-0.905019f,-1.917587f,1.77417f);
		GL.Vertex3(-0.986335f,-1.710794f,2.342984f);
		GL.Vertex3(-0.986335f,-1.710794f,1.785107f);
		GL.Vertex3(-0.914853f,-1.953046f,2.342984f);
		GL.Vertex3(-0.815614f,-2.143796f,1.784734f);
		GL.Vertex3(0.92054f,-1.92433f,2.344893f);
		GL.Vertex3(1.317026f,-2.096402f,2.328867f);
		GL.Vertex3(1.317026f,-2.096402f,2.328867f);
		GL.Vertex3(1.338758f,-2.105747f,2.305212f);
		GL.Vertex3(1.338758f,-2.105747f,2.305212f);
		GL.Vertex3(1.338758f,-2.105747f,2.230199f);
		GL.Vertex3(1.338758f,-2.105747f,1.847004f);
		GL.Vertex3(1.338758f,-2.105747f,1.817755f);
		GL.Vertex3(1.338758f,-2.105747f,1.817755f);
		GL.Vertex3(1.316838f,-2.096321f,1.793894f);
		GL.Vertex3(1.316838f,-2.096321f,1.793894f);
		GL.Vertex3(0.905019f,-1.917587f,1.77417f);
		GL.Vertex3(0.986335f,-1.710794f,2.342984f);
		GL.Vertex3(0.986335f,-1.710794f,1.785107f);
		GL.Vertex3(0.914853f,-1.953046f,2.342984f);
		GL.Vertex3(0.815614f,-2.143796f,1.784734f);
		GL.End();
	}
}
