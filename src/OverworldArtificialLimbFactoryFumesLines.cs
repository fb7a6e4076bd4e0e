/*
 * Draws a fixed white figure of four rising strokes in immediate-mode GL, and reports its extents
 * through the min and max overrides.
 */
using UnityEngine;

public class OverworldArtificialLimbFactoryFumesLines : Line {

	/// <summary>
	/// Each component comes from the vertex list's extremes: x 1.163535 is the largest x, y
	/// 0.295951 the lowest y and z -0.22157 the deepest z.
	/// </summary>
	public override Vector3 GetMinPoint () {
		return new Vector3(1.163535f, 0.295951f, -0.22157f);
	}

	public override Vector3 GetMaxPoint () {
		return new Vector3(-0.346676f, 1.846755f, -0.025892f);
	}

	public override void OnDrawLines () {
		GL.Begin(GL.LINES);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		// GL.LINES joins vertices in pairs, so each stroke repeats its inner points; four strokes
		// of three segments each start 0.4 apart in x, from -0.346676 to 0.853324.
		GL.Vertex3(-0.346676f, 0.49519f, -0.043324f);
		GL.Vertex3(-0.346676f, 0.694429f, -0.060755f);
		GL.Vertex3(-0.346676f, 0.694429f, -0.060755f);
		GL.Vertex3(-0.290274f, 1.032845f, -0.090362f);
		GL.Vertex3(-0.290274f, 1.032845f, -0.090362f);
		GL.Vertex3(-0.036465f, 1.547897f, -0.135423f);
		GL.Vertex3(0.053324f, 0.794048f, -0.12947f);
		GL.Vertex3(0.053324f, 0.993287f, -0.146901f);
		GL.Vertex3(0.053324f, 0.993287f, -0.146901f);
		GL.Vertex3(0.109726f, 1.331703f, -0.176509f);
		GL.Vertex3(0.109726f, 1.331703f, -0.176509f);
		GL.Vertex3(0.363535f, 1.846755f, -0.22157f);
		GL.Vertex3(0.453324f, 0.594809f, -0.082039f);
		GL.Vertex3(0.453324f, 0.794048f, -0.09947f);
		GL.Vertex3(0.453324f, 0.794048f, -0.09947f);
		GL.Vertex3(0.509726f, 1.132465f, -0.129078f);
		GL.Vertex3(0.509726f, 1.132465f, -0.129078f);
		GL.Vertex3(0.763535f, 1.647516f, -0.174139f);
		GL.Vertex3(0.853324f, 0.295951f, -0.025892f);
		GL.Vertex3(0.853324f, 0.49519f, -0.043324f);
		GL.Vertex3(0.853324f, 0.49519f, -0.043324f);
		GL.Vertex3(0.909726f, 0.833606f, -0.072931f);
		GL.Vertex3(0.909726f, 0.833606f, -0.072931f);
		GL.Vertex3(1.163535f, 1.348658f, -0.117992f);
		GL.End();
	}
}
