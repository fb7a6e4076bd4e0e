/*
 * Draws the TV outline as four opaque segments forming two two-segment chains.
 */
using UnityEngine;

public class MarquezFarmTvLines : Line {
	public override Vector3 GetMinPoint () {
		return new Vector3(-0.053186f,-0.064625f,0.321473f);
	}
	public override Vector3 GetMaxPoint () {
		// As in the other outlines, the x extremes sit in the opposite slots.
		return new Vector3(-0.216082f,0.048492f,0.682853f);
	}
	public override void OnDrawLines() {
		GL.Begin(GL.LINES);
		GL.Color(new Color(0.584167f,0.567644f,0.518076f,1f));
		// Each pair is one segment, so the repeated middle vertex joins a chain.
		GL.Vertex3(-0.053186f,-0.009626f,0.329888f);
		GL.Vertex3(-0.089368f,-0.032128f,0.502378f);
		GL.Vertex3(-0.089368f,-0.032128f,0.502378f);
		GL.Vertex3(-0.110209f,-0.064625f,0.682853f);
		GL.Vertex3(-0.216082f,0.048492f,0.656307f);
		GL.Vertex3(-0.154073f,0.027095f,0.506053f);
		GL.Vertex3(-0.154073f,0.027095f,0.506053f);
		GL.Vertex3(-0.069799f,-0.003815f,0.321473f);
		GL.End();
	}
}
