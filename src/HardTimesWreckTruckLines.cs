/*
 * Draws fixed truck line segments with GL that are mirrored across x, with a dark grey outline, a
 * black line and a lighter grey line on each side.
 */
using UnityEngine;

public class HardTimesWreckTruckLines : Line {

	/// <summary>
	/// These corner values match the extreme coordinates used by the vertices in OnDrawLines.
	/// </summary>
	public override Vector3 GetMinPoint(){
		return new Vector3(1.338758f, -2.143796f, 1.77417f);
	}
	
	public override Vector3 GetMaxPoint(){
		return new Vector3(-1.338758f, -1.710794f, 2.344893f);
	}

	public override void OnDrawLines () {
		GL.Begin(GL.LINES);
		GL.Color(new Color(0.094118f, 0.094118f, 0.094118f, 1));
		// GL.LINES takes vertices in pairs, so each shared endpoint is written twice to chain the
		// outline one segment at a time.
		GL.Vertex3(-0.92054f, -1.92433f, 2.344893f);
		GL.Vertex3(-1.317026f, -2.096402f, 2.328867f);
		GL.Vertex3(-1.317026f, -2.096402f, 2.328867f);
		GL.Vertex3(-1.338758f, -2.105747f, 2.305212f);
		GL.Vertex3(-1.338758f, -2.105747f, 2.305212f);
		GL.Vertex3(-1.338758f, -2.105747f, 2.230199f);
		// This pair starts at z 1.847004 instead of 2.230199, which leaves a gap in the outline
		// between those depths.
		GL.Vertex3(-1.338758f, -2.105747f, 1.847004f);
		GL.Vertex3(-1.338758f, -2.105747f, 1.817755f);
		GL.Vertex3(-1.338758f, -2.105747f, 1.817755f);
		GL.Vertex3(-1.316838f, -2.096321f, 1.793894f);
		GL.Vertex3(-1.316838f, -2.096321f, 1.793894f);
		GL.Vertex3(-0.905019f, -1.917587f, 1.77417f);
		// A single pair gives one black segment running along z at a fixed height.
		GL.Color(new Color(0, 0, 0, 1));
		GL.Vertex3(-0.986335f, -1.710794f, 2.342984f);
		GL.Vertex3(-0.986335f, -1.710794f, 1.785107f);
		GL.Color(new Color(0.137255f, 0.137255f, 0.137255f, 1));
		GL.Vertex3(-0.914853f, -1.953046f, 2.342984f);
		GL.Vertex3(-0.815614f, -2.143796f, 1.784734f);
		GL.Color(new Color(0.094118f, 0.094118f, 0.094118f, 1));
		// The right side repeats the left-side vertices with x negated, using the same colour
		// order.
		GL.Vertex3(0.92054f, -1.92433f, 2.344893f);
		GL.Vertex3(1.317026f, -2.096402f, 2.328867f);
		GL.Vertex3(1.317026f, -2.096402f, 2.328867f);
		GL.Vertex3(1.338758f, -2.105747f, 2.305212f);
		GL.Vertex3(1.338758f, -2.105747f, 2.305212f);
		GL.Vertex3(1.338758f, -2.105747f, 2.230199f);
		GL.Vertex3(1.338758f, -2.105747f, 1.847004f);
		GL.Vertex3(1.338758f, -2.105747f, 1.817755f);
		GL.Vertex3(1.338758f, -2.105747f, 1.817755f);
		GL.Vertex3(1.316838f, -2.096321f, 1.793894f);
		GL.Vertex3(1.316838f, -2.096321f, 1.793894f);
		GL.Vertex3(0.905019f, -1.917587f, 1.77417f);
		GL.Color(new Color(0, 0, 0, 1));
		GL.Vertex3(0.986335f, -1.710794f, 2.342984f);
		GL.Vertex3(0.986335f, -1.710794f, 1.785107f);
		GL.Color(new Color(0.137255f, 0.137255f, 0.137255f, 1));
		GL.Vertex3(0.914853f, -1.953046f, 2.342984f);
		GL.Vertex3(0.815614f, -2.143796f, 1.784734f);
		GL.End();
	}
}
