/*
 * Draws the truck's outline with GL line segments in two mirrored halves. Each half has a grey
 * polyline, a straight grey line and a tan line.
 */
using UnityEngine;

public class ElkhornValleyOutroTruckLines: Line {
	/*
	 * Constructors
	 */
	public ElkhornValleyOutroTruckLines() {
	}
	
	/*
	 * Public methods
	 */
	public override Vector3 GetMinPoint() {
		// The corners use the extreme coordinates of the drawn vertices: x of ±1.338758, y from
		// -2.143796 to -1.710794, and z from 1.77417 to 2.344893.
		return new Vector3(1.338758f, -2.143796f, 1.77417f);
	}
	
	public override Vector3 GetMaxPoint() {
		return new Vector3(-1.338758f, -1.710794f, 2.344893f);
	}
	
	public override void OnDrawLines() {
		// GL.LINES takes vertices in pairs, so repeating each inner point chains the segments into
		// one polyline.
		GL.Begin(GL.LINES);
		// Dividing by 255 turns 0–255 channel values into the 0–1 floats Color expects, so 112
		// gives about 0.439.
		GL.Color(new Color(112 / 255.0f, 112 / 255.0f, 112 / 255.0f, 1.0f));
		GL.Vertex3(-0.92054f, -1.92433f, 2.344893f);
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
		GL.Vertex3(-0.905019f, -1.917587f, 1.77417f);
		GL.Vertex3(-0.986335f, -1.710794f, 2.342984f);
		GL.Vertex3(-0.986335f, -1.710794f, 1.785107f);
		GL.Color(new Color(161 / 255.0f, 142 / 255.0f, 114 / 255.0f, 1.0f));
		// This tan line runs from higher y at the far z end down to the lowest y at the near end.
		GL.Vertex3(-0.914853f, -1.953046f, 2.342984f);
		GL.Vertex3(-0.815614f, -2.143796f, 1.784734f);
		// The positive-x half repeats the first half's vertices with x negated but uses a darker
		// grey.
		GL.Color(new Color(50 / 255.0f, 50 / 255.0f, 50 / 255.0f, 1.0f));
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
		GL.Vertex3(0.986335f, -1.710794f, 2.342984f);
		GL.Vertex3(0.986335f, -1.710794f, 1.785107f);
		GL.Color(new Color(161 / 255.0f, 142 / 255.0f, 114 / 255.0f, 1.0f));
		GL.Vertex3(0.914853f, -1.953046f, 2.342984f);
		GL.Vertex3(0.815614f, -2.143796f, 1.784734f);
		GL.End();
	}
}
