/*
 * Draws a small white branching figure in the z = 0 plane, reporting its extents through min and
 * max.
 */
using UnityEngine;

public class OverworldBurningTreeLines : Line {

	public override Vector3 GetMinPoint () {
		return new Vector3(0.5f, 0f, 0f);
	}

	public override Vector3 GetMaxPoint () {
		return new Vector3(-0.4f, 1.2f, 0f);
	}

	public override void OnDrawLines () {
		GL.Begin(GL.LINES);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(0f, 0f, 0f);
		GL.Vertex3(0f, 0.2f, 0f);
		GL.Vertex3(0f, 0.2f, 0f);
		GL.Vertex3(0f, 0.5f, 0f);
		GL.Vertex3(0f, 0.5f, 0f);
		GL.Vertex3(-0.4f, 0.9f, 0f);
		// This segment starts again at (0, 0.2) so it forks from the trunk; the last two segments
		// stand alone.
		GL.Vertex3(0f, 0.2f, 0f);
		GL.Vertex3(0.5f, 0.7f, 0f);
		GL.Vertex3(-0.2f, 0.7f, 0f);
		GL.Vertex3(0.3f, 1.2f, 0f);
		GL.Vertex3(0.1f, 1f, 0f);
		GL.Vertex3(-0.1f, 1.2f, 0f);
		GL.End();
	}
}
