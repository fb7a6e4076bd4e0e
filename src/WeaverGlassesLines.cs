/*
 * Draws a pair of glasses as fixed GL line segments: two mirrored four-sided lenses in the plane y
 * -0.095774, an arm rising from each outer corner, and a bridge between the inner corners.
 */
using UnityEngine;

public class WeaverGlassesLines : Line {
	public override Vector3 GetMinPoint () {
		return new Vector3(0.091838f, -0.095774f, 0.032989f);
	}

	/// <summary>
	/// The two corners hold the extreme coordinate of the drawn vertices on each axis.
	/// </summary>
	public override Vector3 GetMaxPoint () {
		return new Vector3(-0.091838f, 0.066953f, 0.080334f);
	}

	public override void OnDrawLines () {
		GL.Begin(GL.LINES);

		GL.Color(new Color(0.270833f, 0.270833f, 0.270833f, 1.0f));

		// The arm comes first, from the top at y 0.066953 down to the lens corner, then four
		// segments close the lens back at that corner.
		GL.Vertex3(-0.091838f, 0.066953f, 0.073126f);
		GL.Vertex3(-0.07043f, -0.095774f, 0.080334f);

		GL.Vertex3(-0.07043f, -0.095774f, 0.080334f);
		GL.Vertex3(-0.009502f, -0.095774f, 0.080333f);

		GL.Vertex3(-0.009502f, -0.095774f, 0.080333f);
		GL.Vertex3(-0.0204f, -0.095774f, 0.033084f);

		GL.Vertex3(-0.0204f, -0.095774f, 0.033084f);
		GL.Vertex3(-0.068714f, -0.095774f, 0.032989f);

		GL.Vertex3(-0.068714f, -0.095774f, 0.032989f);
		GL.Vertex3(-0.07043f, -0.095774f, 0.080334f);

		GL.Vertex3(0.091838f, 0.066953f, 0.073126f);
		GL.Vertex3(0.07043f, -0.095774f, 0.080334f);

		GL.Vertex3(0.07043f, -0.095774f, 0.080334f);
		GL.Vertex3(0.009502f, -0.095774f, 0.080333f);

		GL.Vertex3(0.009502f, -0.095774f, 0.080333f);
		GL.Vertex3(0.020401f, -0.095774f, 0.033084f);

		GL.Vertex3(0.020401f, -0.095774f, 0.033084f);
		GL.Vertex3(0.068714f, -0.095774f, 0.032989f);

		GL.Vertex3(0.068714f, -0.095774f, 0.032989f);
		GL.Vertex3(0.07043f, -0.095774f, 0.080334f);

		// The bridge joins the inner lens corners at x ±0.009502.
		GL.Vertex3(0.009502f, -0.095774f, 0.080333f);
		GL.Vertex3(-0.009502f, -0.095774f, 0.080333f);

		GL.End();
	}
}
