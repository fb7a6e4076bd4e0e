/*
 * Draws a flat line icon centred on the origin with Unity's immediate-mode GL API: an outer circle
 * of radius 0.5, an inner circle of radius 0.105 and eight short radial ticks between them, with
 * its bounds given by two GUILine overrides.
 */
using UnityEngine;

public class ElkhornMineLampActionLines : GUILine
{
	public ElkhornMineLampActionLines()
	{
	}

	/// <summary>
	/// Gives the corner at x 0.5, y -0.5; together with GetMaxPoint it spans the 1 by 1 square that
	/// holds the outer circle.
	/// </summary>
	public override Vector3 GetMinPoint()
	{
		return new Vector3(0.5f, -0.5f, 0f);
	}

	/// <summary>
	/// Gives the opposite corner, x -0.5, y 0.5.
	/// </summary>
	public override Vector3 GetMaxPoint()
	{
		return new Vector3(-0.5f, 0.5f, 0f);
	}

	public override void OnDrawLines()
	{
		// Mode 1 is GL.LINES, so each two consecutive vertices form one separate segment, which is
		// why every shared point of a polygon is sent twice.
		GL.Begin(1);
		// Opaque white applies to every vertex that follows in this batch.
		GL.Color(new Color(1f, 1f, 1f, 1f));
		// Outer circle as 16 chords, one every 22.5 degrees, starting at the top and going
		// counter-clockwise; for example (-0.191341, 0.46194) is 0.5 times (-sin 22.5°, cos
		// 22.5°).
		GL.Vertex3(0f, 0.5f, 0f);
		GL.Vertex3(-0.191341f, 0.46194f, 0f);
		GL.Vertex3(-0.191341f, 0.46194f, 0f);
		GL.Vertex3(-0.353553f, 0.353554f, 0f);
		GL.Vertex3(-0.353553f, 0.353554f, 0f);
		GL.Vertex3(-0.46194f, 0.191342f, 0f);
		GL.Vertex3(-0.46194f, 0.191342f, 0f);
		GL.Vertex3(-0.5f, 0f, 0f);
		GL.Vertex3(-0.5f, 0f, 0f);
		GL.Vertex3(-0.46194f, -0.191342f, 0f);
		GL.Vertex3(-0.46194f, -0.191342f, 0f);
		GL.Vertex3(-0.353553f, -0.353554f, 0f);
		GL.Vertex3(-0.353553f, -0.353554f, 0f);
		GL.Vertex3(-0.191342f, -0.46194f, 0f);
		GL.Vertex3(-0.191342f, -0.46194f, 0f);
		GL.Vertex3(0f, -0.5f, 0f);
		GL.Vertex3(0f, -0.5f, 0f);
		GL.Vertex3(0.191342f, -0.46194f, 0f);
		GL.Vertex3(0.191342f, -0.46194f, 0f);
		GL.Vertex3(0.353553f, -0.353553f, 0f);
		GL.Vertex3(0.353553f, -0.353553f, 0f);
		GL.Vertex3(0.46194f, -0.191342f, 0f);
		GL.Vertex3(0.46194f, -0.191342f, 0f);
		GL.Vertex3(0.5f, 0f, 0f);
		GL.Vertex3(0.5f, 0f, 0f);
		GL.Vertex3(0.46194f, 0.191342f, 0f);
		GL.Vertex3(0.46194f, 0.191342f, 0f);
		GL.Vertex3(0.353553f, 0.353553f, 0f);
		GL.Vertex3(0.353553f, 0.353553f, 0f);
		GL.Vertex3(0.191342f, 0.46194f, 0f);
		GL.Vertex3(0.191342f, 0.46194f, 0f);
		GL.Vertex3(0f, 0.5f, 0f);
		// Inner circle, same 16-step layout at radius 0.105.
		GL.Vertex3(0f, 0.105f, 0f);
		GL.Vertex3(-0.040182f, 0.097007f, 0f);
		GL.Vertex3(-0.040182f, 0.097007f, 0f);
		GL.Vertex3(-0.074246f, 0.074246f, 0f);
		GL.Vertex3(-0.074246f, 0.074246f, 0f);
		GL.Vertex3(-0.097007f, 0.040182f, 0f);
		GL.Vertex3(-0.097007f, 0.040182f, 0f);
		GL.Vertex3(-0.105f, 0f, 0f);
		GL.Vertex3(-0.105f, 0f, 0f);
		GL.Vertex3(-0.097007f, -0.040182f, 0f);
		GL.Vertex3(-0.097007f, -0.040182f, 0f);
		GL.Vertex3(-0.074246f, -0.074246f, 0f);
		GL.Vertex3(-0.074246f, -0.074246f, 0f);
		GL.Vertex3(-0.040182f, -0.097007f, 0f);
		GL.Vertex3(-0.040182f, -0.097007f, 0f);
		GL.Vertex3(0f, -0.105f, 0f);
		GL.Vertex3(0f, -0.105f, 0f);
		GL.Vertex3(0.040182f, -0.097007f, 0f);
		GL.Vertex3(0.040182f, -0.097007f, 0f);
		GL.Vertex3(0.074246f, -0.074246f, 0f);
		GL.Vertex3(0.074246f, -0.074246f, 0f);
		GL.Vertex3(0.097007f, -0.040182f, 0f);
		GL.Vertex3(0.097007f, -0.040182f, 0f);
		GL.Vertex3(0.105f, 0f, 0f);
		GL.Vertex3(0.105f, 0f, 0f);
		GL.Vertex3(0.097007f, 0.040182f, 0f);
		GL.Vertex3(0.097007f, 0.040182f, 0f);
		GL.Vertex3(0.074246f, 0.074246f, 0f);
		GL.Vertex3(0.074246f, 0.074246f, 0f);
		GL.Vertex3(0.040182f, 0.097007f, 0f);
		GL.Vertex3(0.040182f, 0.097007f, 0f);
		GL.Vertex3(0f, 0.105f, 0f);
		// Four ticks on the axes, each from radius 0.2 to 0.3.
		GL.Vertex3(0f, 0.2f, 0f);
		GL.Vertex3(0f, 0.3f, 0f);
		GL.Vertex3(-0.2f, 0f, 0f);
		GL.Vertex3(-0.3f, 0f, 0f);
		GL.Vertex3(0f, -0.2f, 0f);
		GL.Vertex3(0f, -0.3f, 0f);
		GL.Vertex3(0.2f, 0f, 0f);
		GL.Vertex3(0.3f, 0f, 0f);
		// Four diagonal ticks over the same radii: 0.141421 is 0.2 times cos 45° and 0.212132 is
		// 0.3 times cos 45°.
		GL.Vertex3(-0.141421f, 0.141421f, 0f);
		GL.Vertex3(-0.212132f, 0.212132f, 0f);
		GL.Vertex3(-0.141421f, -0.141421f, 0f);
		GL.Vertex3(-0.212132f, -0.212132f, 0f);
		GL.Vertex3(0.141421f, -0.141421f, 0f);
		GL.Vertex3(0.212132f, -0.212132f, 0f);
		GL.Vertex3(0.141421f, 0.141421f, 0f);
		GL.Vertex3(0.212132f, 0.212132f, 0f);
		// Closes the line batch opened by GL.Begin above.
		GL.End();
	}
}
