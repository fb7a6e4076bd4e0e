/*
 * Draws a faded white path for an immediate-mode overlay through Unity's GL API. The path runs
 * from x = -30 to x = -42 at a fixed height of y = -0.900001, and z wobbles between about -0.22
 * and -0.11. GetMinPoint and GetMaxPoint report the path's two ends. OnDrawLines emits every
 * vertex as hard-coded constants, so moving or reshaping the path means editing those methods
 * together.
 */
using UnityEngine;

/// <summary>
/// A Line subtype that holds no state: every value it reports or draws is a literal in its
/// overrides.
/// </summary>
public class ElkhornMineSpokeDEndpointPowerLines : Line
{
	public ElkhornMineSpokeDEndpointPowerLines()
	{
	}

	/// <summary>
	/// Returns exactly the first vertex that OnDrawLines emits. Its x is larger than GetMaxPoint's
	/// x, so it is the path's start rather than a per-axis minimum.
	/// </summary>
	public override Vector3 GetMinPoint()
	{
		return new Vector3(-30f, -0.900001f, -0.224613f);
	}

	/// <summary>
	/// Returns exactly the last vertex that OnDrawLines emits, so any change to the path's end has
	/// to be copied here.
	/// </summary>
	public override Vector3 GetMaxPoint()
	{
		return new Vector3(-42f, -0.900001f, -0.114706f);
	}

	/// <summary>
	/// Emits 48 straight segments, eight for each 2-unit step along x, across six steps from -30 to
	/// -42. Opacity goes through three full fade-in and fade-out cycles.
	/// </summary>
	public override void OnDrawLines()
	{
		// Mode 1 is GL.LINES, which joins each pair of vertices into its own segment. This is why
		// every inner point is sent twice: once to end a segment and once to start the next.
		// Dropping one copy would shift the pairing and break the whole path.
		GL.Begin(1);
		// GL.Color applies to every vertex that follows until the next call. Both copies of a
		// shared point therefore get the same alpha, and the fade stays continuous across the
		// joint.
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-30f, -0.900001f, -0.224613f);
		// Alpha rises along an eased curve over one 2-unit step: 0, 0.047, 0.165, 0.323, 0.5,
		// 0.677, 0.835, 0.953 and then 1 at x = -32. Each value has its own segment of about 0.25
		// units in x.
		GL.Color(new Color(1f, 1f, 1f, 0.046849f));
		GL.Vertex3(-30.278133f, -0.900001f, -0.222686f);
		GL.Vertex3(-30.278133f, -0.900001f, -0.222686f);
		GL.Color(new Color(1f, 1f, 1f, 0.164559f));
		GL.Vertex3(-30.532179f, -0.900001f, -0.220112f);
		GL.Vertex3(-30.532179f, -0.900001f, -0.220112f);
		GL.Color(new Color(1f, 1f, 1f, 0.323135f));
		GL.Vertex3(-30.77016f, -0.900001f, -0.216838f);
		GL.Vertex3(-30.77016f, -0.900001f, -0.216838f);
		GL.Color(new Color(1f, 1f, 1f, 0.499844f));
		GL.Vertex3(-31.000105f, -0.900001f, -0.212813f);
		GL.Vertex3(-31.000105f, -0.900001f, -0.212813f);
		GL.Color(new Color(1f, 1f, 1f, 0.676576f));
		GL.Vertex3(-31.230036f, -0.900001f, -0.207985f);
		GL.Vertex3(-31.230036f, -0.900001f, -0.207985f);
		GL.Color(new Color(1f, 1f, 1f, 0.83522f));
		GL.Vertex3(-31.467978f, -0.900001f, -0.202303f);
		GL.Vertex3(-31.467978f, -0.900001f, -0.202303f);
		GL.Color(new Color(1f, 1f, 1f, 0.953031f));
		GL.Vertex3(-31.721956f, -0.900001f, -0.195714f);
		GL.Vertex3(-31.721956f, -0.900001f, -0.195714f);
		// Full opacity at x = -32. From here the same curve runs in reverse, so the alpha values
		// mirror those on the way in.
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(-32f, -0.900001f, -0.188167f);
		GL.Vertex3(-32f, -0.900001f, -0.188167f);
		GL.Color(new Color(1f, 1f, 1f, 0.952983f));
		GL.Vertex3(-32.278137f, -0.900001f, -0.178849f);
		GL.Vertex3(-32.278137f, -0.900001f, -0.178849f);
		GL.Color(new Color(1f, 1f, 1f, 0.835037f));
		GL.Vertex3(-32.53213f, -0.900001f, -0.167636f);
		GL.Vertex3(-32.53213f, -0.900001f, -0.167636f);
		GL.Color(new Color(1f, 1f, 1f, 0.676206f));
		GL.Vertex3(-32.77003f, -0.900001f, -0.155493f);
		GL.Vertex3(-32.77003f, -0.900001f, -0.155493f);
		GL.Color(new Color(1f, 1f, 1f, 0.4993f));
		GL.Vertex3(-32.99989f, -0.900001f, -0.143389f);
		GL.Vertex3(-32.99989f, -0.900001f, -0.143389f);
		GL.Color(new Color(1f, 1f, 1f, 0.322505f));
		GL.Vertex3(-33.229763f, -0.900001f, -0.132291f);
		GL.Vertex3(-33.229763f, -0.900001f, -0.132291f);
		GL.Color(new Color(1f, 1f, 1f, 0.163991f));
		GL.Vertex3(-33.467705f, -0.900001f, -0.123166f);
		GL.Vertex3(-33.467705f, -0.900001f, -0.123166f);
		GL.Color(new Color(1f, 1f, 1f, 0.04651f));
		GL.Vertex3(-33.721767f, -0.900001f, -0.116982f);
		GL.Vertex3(-33.721767f, -0.900001f, -0.116982f);
		// Alpha is back to 0 at x = -34, where z reaches -0.114706. From here each 4-unit period
		// repeats one shape: transparent at x = -34, -38 and -42, and opaque at x = -36 and -40,
		// where z = -0.188167.
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-34f, -0.900001f, -0.114706f);
		GL.Vertex3(-34f, -0.900001f, -0.114706f);
		GL.Color(new Color(1f, 1f, 1f, 0.046518f));
		GL.Vertex3(-34.27822f, -0.900001f, -0.117862f);
		GL.Vertex3(-34.27822f, -0.900001f, -0.117862f);
		GL.Color(new Color(1f, 1f, 1f, 0.164043f));
		GL.Vertex3(-34.532253f, -0.900001f, -0.126184f);
		GL.Vertex3(-34.532253f, -0.900001f, -0.126184f);
		GL.Color(new Color(1f, 1f, 1f, 0.322625f));
		GL.Vertex3(-34.770157f, -0.900001f, -0.137949f);
		GL.Vertex3(-34.770157f, -0.900001f, -0.137949f);
		GL.Color(new Color(1f, 1f, 1f, 0.499468f));
		GL.Vertex3(-34.999996f, -0.900001f, -0.151436f);
		GL.Vertex3(-34.999996f, -0.900001f, -0.151436f);
		GL.Color(new Color(1f, 1f, 1f, 0.676358f));
		GL.Vertex3(-35.229836f, -0.900001f, -0.164923f);
		GL.Vertex3(-35.229836f, -0.900001f, -0.164923f);
		GL.Color(new Color(1f, 1f, 1f, 0.835119f));
		GL.Vertex3(-35.46774f, -0.900001f, -0.176689f);
		GL.Vertex3(-35.46774f, -0.900001f, -0.176689f);
		GL.Color(new Color(1f, 1f, 1f, 0.952998f));
		GL.Vertex3(-35.72177f, -0.900001f, -0.18501f);
		GL.Vertex3(-35.72177f, -0.900001f, -0.18501f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(-36f, -0.900001f, -0.188167f);
		GL.Vertex3(-36f, -0.900001f, -0.188167f);
		GL.Color(new Color(1f, 1f, 1f, 0.953001f));
		GL.Vertex3(-36.27822f, -0.900001f, -0.18501f);
		GL.Vertex3(-36.27822f, -0.900001f, -0.18501f);
		GL.Color(new Color(1f, 1f, 1f, 0.835123f));
		GL.Vertex3(-36.532253f, -0.900001f, -0.176689f);
		GL.Vertex3(-36.532253f, -0.900001f, -0.176689f);
		GL.Color(new Color(1f, 1f, 1f, 0.676365f));
		GL.Vertex3(-36.770157f, -0.900001f, -0.164923f);
		GL.Vertex3(-36.770157f, -0.900001f, -0.164923f);
		GL.Color(new Color(1f, 1f, 1f, 0.499473f));
		GL.Vertex3(-36.999996f, -0.900001f, -0.151436f);
		GL.Vertex3(-36.999996f, -0.900001f, -0.151436f);
		GL.Color(new Color(1f, 1f, 1f, 0.32263f));
		GL.Vertex3(-37.229836f, -0.900001f, -0.137949f);
		GL.Vertex3(-37.229836f, -0.900001f, -0.137949f);
		GL.Color(new Color(1f, 1f, 1f, 0.164047f));
		GL.Vertex3(-37.46774f, -0.900001f, -0.126184f);
		GL.Vertex3(-37.46774f, -0.900001f, -0.126184f);
		GL.Color(new Color(1f, 1f, 1f, 0.04652f));
		GL.Vertex3(-37.72177f, -0.900001f, -0.117862f);
		GL.Vertex3(-37.72177f, -0.900001f, -0.117862f);
		// The second transparent point is at x = -38. Its z and alpha values repeat those at x =
		// -34 up to small rounding differences.
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-38f, -0.900001f, -0.114706f);
		GL.Vertex3(-38f, -0.900001f, -0.114706f);
		GL.Color(new Color(1f, 1f, 1f, 0.046518f));
		GL.Vertex3(-38.27822f, -0.900001f, -0.117862f);
		GL.Vertex3(-38.27822f, -0.900001f, -0.117862f);
		GL.Color(new Color(1f, 1f, 1f, 0.164043f));
		GL.Vertex3(-38.532253f, -0.900001f, -0.126184f);
		GL.Vertex3(-38.532253f, -0.900001f, -0.126184f);
		GL.Color(new Color(1f, 1f, 1f, 0.322625f));
		GL.Vertex3(-38.770157f, -0.900001f, -0.137949f);
		GL.Vertex3(-38.770157f, -0.900001f, -0.137949f);
		GL.Color(new Color(1f, 1f, 1f, 0.499468f));
		GL.Vertex3(-38.999996f, -0.900001f, -0.151436f);
		GL.Vertex3(-38.999996f, -0.900001f, -0.151436f);
		GL.Color(new Color(1f, 1f, 1f, 0.67636f));
		GL.Vertex3(-39.229836f, -0.900001f, -0.164923f);
		GL.Vertex3(-39.229836f, -0.900001f, -0.164923f);
		GL.Color(new Color(1f, 1f, 1f, 0.835118f));
		GL.Vertex3(-39.46774f, -0.900001f, -0.176689f);
		GL.Vertex3(-39.46774f, -0.900001f, -0.176689f);
		GL.Color(new Color(1f, 1f, 1f, 0.952999f));
		GL.Vertex3(-39.72177f, -0.900001f, -0.18501f);
		GL.Vertex3(-39.72177f, -0.900001f, -0.18501f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(-40f, -0.900001f, -0.188167f);
		GL.Vertex3(-40f, -0.900001f, -0.188167f);
		GL.Color(new Color(1f, 1f, 1f, 0.953f));
		GL.Vertex3(-40.27822f, -0.900001f, -0.18501f);
		GL.Vertex3(-40.27822f, -0.900001f, -0.18501f);
		GL.Color(new Color(1f, 1f, 1f, 0.835123f));
		GL.Vertex3(-40.532253f, -0.900001f, -0.176689f);
		GL.Vertex3(-40.532253f, -0.900001f, -0.176689f);
		GL.Color(new Color(1f, 1f, 1f, 0.676364f));
		GL.Vertex3(-40.770157f, -0.900001f, -0.164923f);
		GL.Vertex3(-40.770157f, -0.900001f, -0.164923f);
		GL.Color(new Color(1f, 1f, 1f, 0.499472f));
		GL.Vertex3(-40.999996f, -0.900001f, -0.151436f);
		GL.Vertex3(-40.999996f, -0.900001f, -0.151436f);
		GL.Color(new Color(1f, 1f, 1f, 0.322632f));
		GL.Vertex3(-41.229836f, -0.900001f, -0.137949f);
		GL.Vertex3(-41.229836f, -0.900001f, -0.137949f);
		GL.Color(new Color(1f, 1f, 1f, 0.164048f));
		GL.Vertex3(-41.46774f, -0.900001f, -0.126184f);
		GL.Vertex3(-41.46774f, -0.900001f, -0.126184f);
		GL.Color(new Color(1f, 1f, 1f, 0.04652f));
		GL.Vertex3(-41.72177f, -0.900001f, -0.117862f);
		GL.Vertex3(-41.72177f, -0.900001f, -0.117862f);
		GL.Color(new Color(1f, 1f, 1f, 0f));
		// The final vertex closes the last segment. It matches GetMaxPoint, and GL.End must follow
		// to submit the batch that GL.Begin opened.
		GL.Vertex3(-42f, -0.900001f, -0.114706f);
		GL.End();
	}
}
