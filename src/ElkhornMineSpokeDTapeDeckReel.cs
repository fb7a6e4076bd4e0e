/*
 * Draws a reel in the y = 0 plane as one opaque grey GL line list. It has an 18-sided rim of
 * radius 0.14, with points every 20 degrees, plus six spokes 60 degrees apart running from radius
 * 0.042 out to the rim. GetMinPoint and GetMaxPoint return fixed points at the rim's extremes.
 */
using UnityEngine;

public class ElkhornMineSpokeDTapeDeckReel : Line
{
	public override Vector3 GetMinPoint()
	{
		// x = 0.14 is the rim's largest x and z = -0.137873 its smallest z. The z is not -0.14
		// because no rim point sits at 90 degrees.
		return new Vector3(0.14f, 0f, -0.137873f);
	}

	public override Vector3 GetMaxPoint()
	{
		return new Vector3(-0.14f, 0f, 0.137873f);
	}

	public override void OnDrawLines()
	{
		GL.Begin(1);
		GL.Color(new Color(0.8575f, 0.8575f, 0.8575f, 1f));
		// The first spoke, at 180 degrees, runs from the inner radius 0.042 (0.3 of the rim's
		// 0.14) out to the rim.
		GL.Vertex3(-0.042f, 0f, 0f);
		GL.Vertex3(-0.14f, 0f, 0f);
		// The rim is 18 segments, with each shared point emitted twice for GL.LINES pairing; the
		// last segment returns to (-0.14, 0, 0) to close the loop.
		GL.Vertex3(-0.14f, 0f, 0f);
		GL.Vertex3(-0.131557f, 0f, -0.047883f);
		GL.Vertex3(-0.131557f, 0f, -0.047883f);
		GL.Vertex3(-0.107246f, 0f, -0.08999f);
		GL.Vertex3(-0.107246f, 0f, -0.08999f);
		GL.Vertex3(-0.07f, 0f, -0.121244f);
		GL.Vertex3(-0.07f, 0f, -0.121244f);
		GL.Vertex3(-0.024311f, 0f, -0.137873f);
		GL.Vertex3(-0.024311f, 0f, -0.137873f);
		GL.Vertex3(0.024311f, 0f, -0.137873f);
		GL.Vertex3(0.024311f, 0f, -0.137873f);
		GL.Vertex3(0.07f, 0f, -0.121244f);
		GL.Vertex3(0.07f, 0f, -0.121244f);
		GL.Vertex3(0.107246f, 0f, -0.08999f);
		GL.Vertex3(0.107246f, 0f, -0.08999f);
		GL.Vertex3(0.131557f, 0f, -0.047883f);
		GL.Vertex3(0.131557f, 0f, -0.047883f);
		GL.Vertex3(0.14f, 0f, 0f);
		GL.Vertex3(0.14f, 0f, 0f);
		GL.Vertex3(0.131557f, 0f, 0.047883f);
		GL.Vertex3(0.131557f, 0f, 0.047883f);
		GL.Vertex3(0.107246f, 0f, 0.08999f);
		GL.Vertex3(0.107246f, 0f, 0.08999f);
		GL.Vertex3(0.07f, 0f, 0.121244f);
		GL.Vertex3(0.07f, 0f, 0.121244f);
		GL.Vertex3(0.024311f, 0f, 0.137873f);
		GL.Vertex3(0.024311f, 0f, 0.137873f);
		GL.Vertex3(-0.024311f, 0f, 0.137873f);
		GL.Vertex3(-0.024311f, 0f, 0.137873f);
		GL.Vertex3(-0.07f, 0f, 0.121244f);
		GL.Vertex3(-0.07f, 0f, 0.121244f);
		GL.Vertex3(-0.107246f, 0f, 0.08999f);
		GL.Vertex3(-0.107246f, 0f, 0.08999f);
		GL.Vertex3(-0.131557f, 0f, 0.047883f);
		GL.Vertex3(-0.131557f, 0f, 0.047883f);
		GL.Vertex3(-0.14f, 0f, 0f);
		// The remaining five spokes each join a rim point to the inner point at the same angle.
		// For example, at 120 degrees the rim point is 0.14 × (cos, sin) = (-0.07, 0.121244) and
		// the inner point is 0.042 × (cos, sin) = (-0.021, 0.036373).
		GL.Vertex3(-0.07f, 0f, 0.121244f);
		GL.Vertex3(-0.021f, 0f, 0.036373f);
		GL.Vertex3(0.07f, 0f, 0.121244f);
		GL.Vertex3(0.021f, 0f, 0.036373f);
		GL.Vertex3(0.14f, 0f, 0f);
		GL.Vertex3(0.042f, 0f, 0f);
		GL.Vertex3(0.07f, 0f, -0.121244f);
		GL.Vertex3(0.021f, 0f, -0.036373f);
		GL.Vertex3(-0.07f, 0f, -0.121244f);
		GL.Vertex3(-0.021f, 0f, -0.036373f);
		GL.End();
	}
}
