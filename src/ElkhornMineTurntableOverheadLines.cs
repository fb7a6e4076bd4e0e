/*
 * Draws a fixed overhead wire at height -0.9 running from x 2 to x -2. It sags in z from 2.2 at
 * the ends to 2.1 at the centre. The wire is white, fading from alpha 0 at each end to 1 in the
 * middle. The two halves mirror each other, eight segments each. GetMinPoint and GetMaxPoint
 * return corners spanning the same x range and z range.
 */
using UnityEngine;

public class ElkhornMineTurntableOverheadLines : Line
{
	public override Vector3 GetMinPoint()
	{
		return new Vector3(2, -0.9f, 2.1f);
	}

	public override Vector3 GetMaxPoint()
	{
		return new Vector3(-2, -0.9f, 2.2f);
	}

	public override void OnDrawLines()
	{
		// GL.LINES consumes vertices in pairs, so each interior point is sent twice, ending one
		// segment and starting the next. A colour applies to the vertices that follow it, so
		// adjacent segment ends share alpha and the fade is continuous.
		GL.Begin(GL.LINES);

		GL.Color(new Color(1f, 1f, 1f, 0f));
		// The first segment runs from x 2 at alpha 0 to x 1.72 at alpha about 0.05.
		GL.Vertex3(2f, -0.9f, 2.2f);

		GL.Color(new Color(1f, 1f, 1f, 0.04615122f));
		GL.Vertex3(1.721667f, -0.9f, 2.195703f);

		GL.Vertex3(1.721667f, -0.9f, 2.195703f);
		GL.Color(new Color(1f, 1f, 1f, 0.1634692f));
		GL.Vertex3(1.467619f, -0.9f, 2.184375f);

		GL.Vertex3(1.467619f, -0.9f, 2.184375f);
		GL.Color(new Color(1f, 1f, 1f, 0.3220437f));
		GL.Vertex3(1.229762f, -0.9f, 2.168359f);

		GL.Vertex3(1.229762f, -0.9f, 2.168359f);
		GL.Color(new Color(1f, 1f, 1f, 0.4990198f));
		GL.Vertex3(1f, -0.9f, 2.15f);

		GL.Vertex3(1f, -0.9f, 2.15f);
		GL.Color(new Color(1f, 1f, 1f, 0.6760848f));
		GL.Vertex3(0.7702381f, -0.9f, 2.13164f);

		GL.Vertex3(0.7702381f, -0.9f, 2.13164f);
		GL.Color(new Color(1f, 1f, 1f, 0.8349867f));
		GL.Vertex3(0.5323809f, -0.9f, 2.115625f);

		GL.Vertex3(0.5323809f, -0.9f, 2.115625f);
		GL.Color(new Color(1f, 1f, 1f, 0.9529583f));
		GL.Vertex3(0.2783333f, -0.9f, 2.104297f);

		GL.Vertex3(0.2783333f, -0.9f, 2.104297f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		// The centre point, x 0 and z 2.1 at alpha 1, is the deepest sag and the most opaque
		// point. The segments after it mirror the first half.
		GL.Vertex3(0f, -0.9f, 2.1f);

		GL.Vertex3(0f, -0.9f, 2.1f);
		GL.Color(new Color(1f, 1f, 1f, 0.9529583f));
		GL.Vertex3(-0.2783333f, -0.9f, 2.104297f);

		GL.Vertex3(-0.2783333f, -0.9f, 2.104297f);
		GL.Color(new Color(1f, 1f, 1f, 0.8349867f));
		GL.Vertex3(-0.5323809f, -0.9f, 2.115625f);

		GL.Vertex3(-0.5323809f, -0.9f, 2.115625f);
		GL.Color(new Color(1f, 1f, 1f, 0.6760848f));
		GL.Vertex3(-0.7702381f, -0.9f, 2.13164f);

		GL.Vertex3(-0.7702381f, -0.9f, 2.13164f);
		GL.Color(new Color(1f, 1f, 1f, 0.4990198f));
		GL.Vertex3(-1f, -0.9f, 2.15f);

		GL.Vertex3(-1f, -0.9f, 2.15f);
		GL.Color(new Color(1f, 1f, 1f, 0.3220437f));
		GL.Vertex3(-1.229762f, -0.9f, 2.168359f);

		GL.Vertex3(-1.229762f, -0.9f, 2.168359f);
		GL.Color(new Color(1f, 1f, 1f, 0.1634692f));
		GL.Vertex3(-1.467619f, -0.9f, 2.184375f);

		GL.Vertex3(-1.467619f, -0.9f, 2.184375f);
		GL.Color(new Color(1f, 1f, 1f, 0.04615122f));
		GL.Vertex3(-1.721667f, -0.9f, 2.195703f);

		GL.Vertex3(-1.721667f, -0.9f, 2.195703f);
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-2f, -0.9f, 2.2f);

		GL.End();
	}
}
