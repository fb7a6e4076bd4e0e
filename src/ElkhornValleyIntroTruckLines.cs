/*
 * Draws a fixed set of black line segments with immediate-mode GL calls and reports a box around
 * them. The segments form two halves, mirrored across x = 0.
 */
using UnityEngine;

public class ElkhornValleyIntroTruckLines : Line
{
	/// <summary>
	/// With GetMaxPoint, the y and z parts span the drawn vertices exactly: y from -2.143796 to
	/// -1.710794, z from 1.77417 to 2.344893.
	/// </summary>
	public override Vector3 GetMinPoint ()
	{
		return new Vector3 (1.338758f, -2.143796f, 1.77417f);
	}

	public override Vector3 GetMaxPoint ()
	{
		return new Vector3 (-1.338758f, -1.710794f, 2.344893f);
	}

	public override void OnDrawLines ()
	{
		// GL.LINES pairs consecutive vertices into segments, so 32 vertices make 16; repeating an
		// end vertex starts the next segment there, chaining them.
		GL.Begin (GL.LINES);
		GL.Color (new Color (0, 0, 0));
		// Negative-x half: two chains of three segments with a gap between z 2.230199 and
		// 1.847004, then two lone segments.
		GL.Vertex3 (-0.9205404f, -1.92433f, 2.344893f);
		GL.Vertex3 (-1.317026f, -2.096402f, 2.328867f);
		GL.Vertex3 (-1.317026f, -2.096402f, 2.328867f);
		GL.Vertex3 (-1.338758f, -2.105747f, 2.305212f);
		GL.Vertex3 (-1.338758f, -2.105747f, 2.305212f);
		GL.Vertex3 (-1.338758f, -2.105747f, 2.230199f);
		GL.Vertex3 (-1.338758f, -2.105747f, 1.847004f);
		GL.Vertex3 (-1.338758f, -2.105747f, 1.817755f);
		GL.Vertex3 (-1.338758f, -2.105747f, 1.817755f);
		GL.Vertex3 (-1.316838f, -2.096321f, 1.793894f);
		GL.Vertex3 (-1.316838f, -2.096321f, 1.793894f);
		GL.Vertex3 (-0.9050188f, -1.917587f, 1.77417f);
		GL.Vertex3 (-0.986335f, -1.710794f, 2.342984f);
		GL.Vertex3 (-0.986335f, -1.710794f, 1.785107f);
		GL.Vertex3 (-0.9148527f, -1.953046f, 2.342984f);
		GL.Vertex3 (-0.8156139f, -2.143796f, 1.784734f);
		// Positive-x half: the same vertices with x negated.
		GL.Vertex3 (0.9205404f, -1.92433f, 2.344893f);
		GL.Vertex3 (1.317026f, -2.096402f, 2.328867f);
		GL.Vertex3 (1.317026f, -2.096402f, 2.328867f);
		GL.Vertex3 (1.338758f, -2.105747f, 2.305212f);
		GL.Vertex3 (1.338758f, -2.105747f, 2.305212f);
		GL.Vertex3 (1.338758f, -2.105747f, 2.230199f);
		GL.Vertex3 (1.338758f, -2.105747f, 1.847004f);
		GL.Vertex3 (1.338758f, -2.105747f, 1.817755f);
		GL.Vertex3 (1.338758f, -2.105747f, 1.817755f);
		GL.Vertex3 (1.316838f, -2.096321f, 1.793894f);
		GL.Vertex3 (1.316838f, -2.096321f, 1.793894f);
		GL.Vertex3 (0.9050188f, -1.917587f, 1.77417f);
		GL.Vertex3 (0.986335f, -1.710794f, 2.342984f);
		GL.Vertex3 (0.986335f, -1.710794f, 1.785107f);
		GL.Vertex3 (0.9148527f, -1.953046f, 2.342984f);
		GL.Vertex3 (0.8156139f, -2.143796f, 1.784734f);
		GL.End ();
	}
}
