/*
 * Draws a fixed white outline in the z = 0 plane, made of two open polylines along the bottom
 * followed by four three-segment shapes, with min and max giving its extents.
 */
using UnityEngine;

public class OverworldArtificialLimbFactoryLines : Line {

	/// <summary>
	/// x ±1.2 comes from the ends of the slanted line, y -0.6 from the bottom edge and 0.8 from the
	/// tallest shape's top.
	/// </summary>
	public override Vector3 GetMinPoint () {
		return new Vector3(1.2f, -0.6f, 0f);
	}

	public override Vector3 GetMaxPoint () {
		return new Vector3(-1.2f, 0.8f, 0f);
	}

	public override void OnDrawLines () {
		GL.Begin(GL.LINES);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(1f, -0.4f, 0f);
		GL.Vertex3(1f, -0.6f, 0f);
		GL.Vertex3(1f, -0.6f, 0f);
		GL.Vertex3(-1f, -0.6f, 0f);
		GL.Vertex3(-1f, -0.6f, 0f);
		GL.Vertex3(-1f, -0.4f, 0f);
		// A separate polyline from (-1.2, -0.45) up to (0, -0.15) and back down to (1.2, -0.45);
		// it shares no vertex with the one before it.
		GL.Vertex3(-1.2f, -0.45f, 0f);
		GL.Vertex3(0f, -0.15f, 0f);
		GL.Vertex3(0f, -0.15f, 0f);
		GL.Vertex3(1.2f, -0.45f, 0f);
		
		// Each group goes up, across 0.1 in x and back down; the tops sit at y 0.5, 0.8, 0.6 and
		// 0.3.
		GL.Vertex3(-0.421715f, -0.255449f, 0f);
		GL.Vertex3(-0.4f, 0.5f, 0f);
		GL.Vertex3(-0.4f, 0.5f, 0f);
		GL.Vertex3(-0.3f, 0.5f, 0f);
		GL.Vertex3(-0.3f, 0.5f, 0f);
		GL.Vertex3(-0.279091f, -0.220013f, 0f);
		GL.Vertex3(-0.020626f, -0.155054f, 0f);
		GL.Vertex3(0f, 0.8f, 0f);
		GL.Vertex3(0f, 0.8f, 0f);
		GL.Vertex3(0.1f, 0.8f, 0f);
		GL.Vertex3(0.1f, 0.8f, 0f);
		GL.Vertex3(0.121088f, -0.180953f, 0f);
		GL.Vertex3(0.37824f, -0.244497f, 0f);
		GL.Vertex3(0.4f, 0.6f, 0f);
		GL.Vertex3(0.4f, 0.6f, 0f);
		GL.Vertex3(0.5f, 0.6f, 0f);
		GL.Vertex3(0.5f, 0.6f, 0f);
		GL.Vertex3(0.522519f, -0.280929f, 0f);
		GL.Vertex3(0.776541f, -0.344539f, 0f);
		GL.Vertex3(0.8f, 0.3f, 0f);
		GL.Vertex3(0.8f, 0.3f, 0f);
		GL.Vertex3(0.9f, 0.3f, 0f);
		GL.Vertex3(0.9f, 0.3f, 0f);
		GL.Vertex3(0.924528f, -0.383008f, 0f);
		GL.End();
	}
}
