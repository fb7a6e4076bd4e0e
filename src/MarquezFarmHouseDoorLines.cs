/*
 * Draws one black line segment with Unity's immediate-mode GL between opposite corners of the
 * rectangle bounded by GetMinPoint and GetMaxPoint.
 */
using UnityEngine;

public class MarquezFarmHouseDoorLines : Line {
	public MarquezFarmHouseDoorLines() {
	}

	public override Vector3 GetMinPoint() {
		return new Vector3(0f, -0.94f, 0.13f);
	}

	public override Vector3 GetMaxPoint() {
		return new Vector3(0f, -0.06f, 2.14f);
	}

	public override void OnDrawLines() {
		GL.Begin(GL.LINES);
		GL.Color(new Color(0f, 0f, 0f, 1f));
		GL.Vertex3(0f, -0.94f, 2.14f);
		GL.Vertex3(0f, -0.06f, 0.13f);
		GL.End();
	}
}
