/*
 * Draws a pair of round glasses as GL line segments in fixed local coordinates: two octagonal rims
 * and one arm, all in a single grey.
 */
using UnityEngine;

public class JosephGlasses : Line {
	/// <summary>
	/// Together with GetMaxPoint, these corners hold the extreme coordinate of the drawn vertices
	/// on each axis.
	/// </summary>
	public override Vector3 GetMinPoint () {
		return new Vector3(0.169999f, -0.191716f, 0.096466f);
	}

	public override Vector3 GetMaxPoint () {
		return new Vector3(-0.114691f, -0.002474f, 0.186736f);
	}

	public override void OnDrawLines () {
		GL.Begin(GL.LINES);

		GL.Color(new Color(0.370833f, 0.350374f, 0.345622f, 1.0f));

		// The first rim is eight segments around the centre x -0.069556, z 0.141601, in the plane
		// y -0.191716, with radius 0.045135; the diagonal points sit 0.031915 from the centre on
		// each axis, about the radius times 0.707.
		GL.Vertex3(-0.069556f, -0.191716f, 0.186736f);
		GL.Vertex3(-0.101471f, -0.191716f, 0.173516f);

		GL.Vertex3(-0.101471f, -0.191716f, 0.173516f);
		GL.Vertex3(-0.114691f, -0.191716f, 0.141601f);

		GL.Vertex3(-0.114691f, -0.191716f, 0.141601f);
		GL.Vertex3(-0.101471f, -0.191716f, 0.109686f);

		GL.Vertex3(-0.101471f, -0.191716f, 0.109686f);
		GL.Vertex3(-0.069556f, -0.191716f, 0.096466f);

		GL.Vertex3(-0.069556f, -0.191716f, 0.096466f);
		GL.Vertex3(-0.037641f, -0.191716f, 0.109686f);

		GL.Vertex3(-0.037641f, -0.191716f, 0.109686f);
		GL.Vertex3(-0.024421f, -0.191716f, 0.141601f);

		GL.Vertex3(-0.024421f, -0.191716f, 0.141601f);
		GL.Vertex3(-0.037641f, -0.191716f, 0.173516f);

		GL.Vertex3(-0.037641f, -0.191716f, 0.173516f);
		GL.Vertex3(-0.069556f, -0.191716f, 0.186736f);

		// The second rim mirrors the first across x = 0.
		GL.Vertex3(0.069556f, -0.191716f, 0.186736f);
		GL.Vertex3(0.101471f, -0.191716f, 0.173516f);

		GL.Vertex3(0.101471f, -0.191716f, 0.173516f);
		GL.Vertex3(0.114691f, -0.191716f, 0.141601f);

		GL.Vertex3(0.114691f, -0.191716f, 0.141601f);
		GL.Vertex3(0.101471f, -0.191716f, 0.109686f);

		GL.Vertex3(0.101471f, -0.191716f, 0.109686f);
		GL.Vertex3(0.069556f, -0.191716f, 0.096466f);

		GL.Vertex3(0.069556f, -0.191716f, 0.096466f);
		GL.Vertex3(0.037641f, -0.191716f, 0.109686f);

		GL.Vertex3(0.037641f, -0.191716f, 0.109686f);
		GL.Vertex3(0.024421f, -0.191716f, 0.141601f);

		GL.Vertex3(0.024421f, -0.191716f, 0.141601f);
		GL.Vertex3(0.037641f, -0.191716f, 0.173516f);

		GL.Vertex3(0.037641f, -0.191716f, 0.173516f);
		GL.Vertex3(0.069556f, -0.191716f, 0.186736f);

		// A single arm runs from the outermost point of the +x rim up to y -0.002474.
		GL.Vertex3(0.114691f, -0.191716f, 0.141601f);
		GL.Vertex3(0.169999f, -0.002474f, 0.153128f);

		GL.End();
	}
}
