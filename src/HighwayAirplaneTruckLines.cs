/*
 * Draws a fixed set of black line segments for the truck with GL and reports their extent through
 * the Line overrides; the geometry is two halves that mirror each other across x = 0.
 */
using UnityEngine;

public class HighwayAirplaneTruckLines : Line {
	/// <summary>
	/// Components are extremes of the drawn vertices, with ±1.338758 as the x extent, so both
	/// mirrored halves fall inside these bounds.
	/// </summary>
	public override Vector3 GetMinPoint() {
		return new Vector3(1.338758f, -2.143796f, 1.774170f);
	}
	
	public override Vector3 GetMaxPoint() {
		return new Vector3(-1.338758f, -1.710794f, 2.344893f);
	}
	
	/// <summary>
	/// Vertices repeat at segment ends (the end of one pair equals the start of the next) because
	/// GL.LINES draws each pair independently; writing a point twice is how segments join into a
	/// path.
	/// </summary>
	public override void OnDrawLines() {
		GL.Begin(GL.LINES);
		GL.Color(new Color(0.000000f, 0.000000f, 0.000000f, 1f));
		GL.Vertex3(-0.920540f, -1.924330f, 2.344893f);
		GL.Vertex3(-1.317026f, -2.096402f, 2.328867f);
		GL.Vertex3(-1.317026f, -2.096402f, 2.328867f);
		GL.Vertex3(-1.338758f, -2.105747f, 2.305212f);
		GL.Vertex3(-1.338758f, -2.105747f, 2.305212f);
		GL.Vertex3(-1.338758f, -2.105747f, 2.230199f);
		GL.Vertex3(-1.338758f, -2.105747f, 1.847004f);
		GL.Vertex3(-1.338758f, -2.105747f, 1.817755f);
		GL.Vertex3(-1.338758f, -2.105747f, 1.817755f);
		GL.Vertex3(-1.316838f, -2.096321f, 1.793894f);
		GL.Vertex3(-1.316838f, -2.096321f, 1.793894f);
		GL.Vertex3(-0.905019f, -1.917587f, 1.774170f);
		GL.Vertex3(-0.986335f, -1.710794f, 2.342984f);
		GL.Vertex3(-0.986335f, -1.710794f, 1.785107f);
		GL.Vertex3(-0.914853f, -1.953046f, 2.342984f);
		GL.Vertex3(-0.815614f, -2.143796f, 1.784734f);
		// The same 16 vertices as above with x negated, forming the mirrored half.
		GL.Vertex3(0.920540f, -1.924330f, 2.344893f);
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
		GL.Vertex3(0.905019f, -1.917587f, 1.774170f);
		GL.Vertex3(0.986335f, -1.710794f, 2.342984f);
		GL.Vertex3(0.986335f, -1.710794f, 1.785107f);
		GL.Vertex3(0.914853f, -1.953046f, 2.342984f);
		GL.Vertex3(0.815614f, -2.143796f, 1.784734f);
		GL.End();
	}
}
