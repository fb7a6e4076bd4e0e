/*
 * Draws a lamp outline as three connected GL line segments forming an open trapezoid, wider at z
 * -0.25 than at z 0.
 */
using UnityEngine;

public class GasStationConwayLampLines: Line {
	/*
	 * Constructors
	 */
	public GasStationConwayLampLines() {
	}
	
	/*
	 * Public methods
	 */
	public override Vector3 GetMinPoint() {
		// The corners reuse the outer vertex coordinates: x of ±0.1 and z from -0.25 to 0.
		return new Vector3(0.1f, 0, -0.25f);
	}
	
	public override Vector3 GetMaxPoint() {
		return new Vector3(-0.1f, 0, 0);
	}
	
	public override void OnDrawLines() {
		GL.Begin(GL.LINES);
		GL.Color(new Color(0.3575f, 0.323069f, 0.28474f, 1.0f));
		GL.Vertex3(0.1f, 0, -0.25f);
		GL.Vertex3(0.06f, 0, 0);
		GL.Vertex3(0.06f, 0, 0);
		GL.Vertex3(-0.06f, 0, 0);
		GL.Vertex3(-0.06f, 0, 0);
		GL.Vertex3(-0.1f, 0, -0.25f);
		GL.End();
	}
}
