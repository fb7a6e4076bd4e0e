/*
 * Draws three GL line segments in the XZ plane: sides narrowing from x ±0.1 at z -0.25 to ±0.06 at
 * z 0, joined across z 0.
 */
using UnityEngine;

public class CharacterLanternLampLines : Line
{
	public override Vector3 GetMinPoint()
	{
		return new Vector3(0.1f, 0, -0.25f);
	}
	
	public override Vector3 GetMaxPoint()
	{
		return new Vector3(-0.1f, 0, 0f);
	}
	
	public override void OnDrawLines()
	{
		GL.Begin(GL.LINES);
		
		GL.Color(new Color(0.3575f, 0.323069f, 0.28474f));

		GL.Vertex3(0.1f, 0f, -0.25f);
		GL.Vertex3(0.06f, 0f, 0f);

		GL.Vertex3(0.06f, 0f, 0f);
		GL.Vertex3(-0.06f, 0f, 0f);

		GL.Vertex3(-0.06f, 0f, 0f);
		GL.Vertex3(-0.1f, 0f, -0.25f);
	
		GL.End();
	}
}
