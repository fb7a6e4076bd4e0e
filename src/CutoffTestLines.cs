/*
 * Draws a fixed black test figure by overriding three Line members. OnDrawLines issues GL line
 * segments at hard-coded coordinates, and GetMinPoint and GetMaxPoint return fixed corner points
 * whose coordinates also appear among the drawn vertices. Any other use of these values is left to
 * Line.
 */
using UnityEngine;

//The CutoffTestLines GameObject in the CutoffTest scene has this script.
//It draws testing lines, to test out Line.cutoffStartPoint etc.
//Inherits from the Line script so as to not have to duplicate Line's functionality.
public class CutoffTestLines : Line {
	/// <summary>
	/// Returns a constant point, so the bounds do not follow any edit to the vertices below unless
	/// both are changed together.
	/// </summary>
	public override Vector3 GetMinPoint () {
		return new Vector3 (0.232517f, 0.001547f, -1.575496f);
	}
	
	public override Vector3 GetMaxPoint () {
		return new Vector3 (-0.273589f, 0.686419f, 0.634909f);
	}
	
	public override void OnDrawLines () {
		// In GL.LINES mode each pair of Vertex3 calls is one separate segment, so a connected path
		// must repeat every shared endpoint.
		GL.Begin(GL.LINES);
        GL.Color (new Color (0, 0, 0, 1));
		
		//mouth
        GL.Vertex3 (-0.037710f, 0.001547f, 0.609739f);
		// This point is listed twice in a row because it ends one segment and starts the next.
		GL.Vertex3 (0.0000840f, 0.001547f, 0.287233f);
        GL.Vertex3 (0.0000840f, 0.001547f, 0.287233f);
		GL.Vertex3 (0.000000f, 0.001547f, 0.000000f);
        GL.Vertex3 (0.000000f, 0.001547f, 0.000000f);
		GL.Vertex3 (0.209042f, 0.001547f, 0.627376f);
		
		//under eye sockets
		GL.Vertex3 (-0.012923f, 0.001547f, 0.592243f);
		GL.Vertex3 (-0.059581f, 0.001547f, 0.582036f);
		GL.Vertex3 (0.232517f, 0.001547f, 0.618106f);
		GL.Vertex3 (0.187809f, 0.001547f, 0.634909f);
		
		//face 
		GL.Vertex3 (-0.166752f, 0.180209f, -0.434745f);
		// The face outline is a chain of segments all at height 0.686419, each starting where the
		// previous one ended.
		GL.Vertex3 (-0.166752f, 0.686419f, -0.434745f);
		
		GL.Vertex3 (-0.166752f, 0.686419f, -0.434745f);
		GL.Vertex3 (-0.221894f, 0.686419f, -0.576047f);
		
		GL.Vertex3 (-0.221894f, 0.686419f, -0.576047f);
		GL.Vertex3 (-0.249465f, 0.686419f, -0.682884f);
		
		GL.Vertex3 (-0.249465f, 0.686419f, -0.682884f);
		GL.Vertex3 (-0.273589f, 0.686419f, -0.872435f);
		
		GL.Vertex3 (-0.273589f, 0.686419f, -0.872435f);
		GL.Vertex3 (-0.263250f, 0.686419f, -1.086111f);
		
		GL.Vertex3 (-0.263250f, 0.686419f, -1.086111f);
		GL.Vertex3 (-0.215001f, 0.686419f, -1.313572f);
		
		GL.Vertex3 (-0.215001f, 0.686419f, -1.313572f);
		GL.Vertex3 (-0.187430f, 0.686419f, -1.441088f);
		
		GL.Vertex3 (-0.187430f, 0.686419f, -1.441088f);
		GL.Vertex3 (-0.139181f, 0.686419f, -1.499676f);
		
		GL.Vertex3 (-0.139181f, 0.686419f, -1.499676f);
		GL.Vertex3 (-0.056467f, 0.686419f, -1.523801f);
		
		GL.Vertex3 (-0.056467f, 0.686419f, -1.523801f);
		GL.Vertex3 (-0.015111f, 0.686419f, -1.537586f);

		GL.Vertex3 (-0.015111f, 0.686419f, -1.537586f);
		GL.Vertex3 (-0.063360f, 0.686419f, -1.547925f);
		
		GL.Vertex3 (-0.063360f, 0.686419f, -1.547925f);
		GL.Vertex3 (-0.166752f, 0.686419f, -1.575496f);

		// GL.End closes the batch opened by GL.Begin and must follow the last vertex.
		GL.End();
	}
}
