/*
 * Draws one fixed path as a run of white GL line segments whose alpha repeatedly rises and falls,
 * and reports fixed corner points for it. It overrides three members of Line: GetMinPoint and
 * GetMaxPoint return constant vectors, and OnDrawLines sends 160 hard-coded vertices between a
 * single GL.Begin and GL.End pair. The path runs from x = 30 down to x = 10 at a near-constant y
 * of about -0.9, while z dips slightly and then climbs to 2.2. Nothing is stored between calls, so
 * the three methods can run in any order and give the same result each time.
 */
using UnityEngine;

/// <summary>
/// All data lives in literals inside the overrides and the class declares no fields, so every
/// instance draws the identical shape and reports identical points.
/// </summary>
public class ElkhornMineSpokeCSlopePowerLines : Line
{
	/// <summary>
	/// Returns a constant rather than scanning the vertices, so editing the drawn points does not
	/// update it. Its y of -0.9 and z of -0.231897 are the lowest y and z the path reaches; the z
	/// minimum is the vertex at x = 29.46765, just after the path's start.
	/// </summary>
	public override UnityEngine.Vector3 GetMinPoint()
	{
		return new UnityEngine.Vector3(30f, -0.9f, -0.231897f);
	}

	/// <summary>
	/// Also a constant. Its y of -0.899997 is the highest y any vertex uses, and its z of 2.2 is
	/// the final vertex's z, the largest along the path.
	/// </summary>
	public override UnityEngine.Vector3 GetMaxPoint()
	{
		return new UnityEngine.Vector3(10f, -0.899997f, 2.2f);
	}

	/// <summary>
	/// Emits the path with Unity's immediate-mode GL. Those calls draw with whatever material pass
	/// and matrices are current, and none are set here, so the caller must establish that state
	/// before this runs.
	/// </summary>
	public override void OnDrawLines()
	{
		// Mode 1 selects GL.LINES, where each consecutive pair of vertices forms one separate
		// segment. That is why every interior point is sent twice, once to end a segment and once
		// to start the next. The 160 vertices give 80 segments; dropping a single duplicate would
		// shift the pairing and join the wrong points.
		UnityEngine.GL.Begin(1);
		// GL.Color sets the color for every following vertex until it changes again, so this alpha
		// of 0 applies to the starting vertex at x = 30. The color is always white; only alpha
		// varies.
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
		UnityEngine.GL.Vertex3(30f, -0.899997f, -0.224194f);
		// The color change sits between a segment's two vertices, so the start keeps the previous
		// alpha, the end takes the new one, and the value is blended across the segment. Here the
		// first segment goes from alpha 0 to about 0.047 over roughly 0.28 in x.
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.046641f));
		UnityEngine.GL.Vertex3(29.72183f, -0.899997f, -0.229821f);
		// Repeats the previous vertex with no color change between, so the new segment starts with
		// the same alpha the last one ended with and no step appears at the joint.
		UnityEngine.GL.Vertex3(29.72183f, -0.899997f, -0.229821f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.164121f));
		UnityEngine.GL.Vertex3(29.46765f, -0.899997f, -0.231897f);
		UnityEngine.GL.Vertex3(29.46765f, -0.899997f, -0.231897f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.322577f));
		UnityEngine.GL.Vertex3(29.229486f, -0.899998f, -0.230441f);
		UnityEngine.GL.Vertex3(29.229486f, -0.899998f, -0.230441f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.49932f));
		UnityEngine.GL.Vertex3(28.99937f, -0.899998f, -0.225469f);
		UnityEngine.GL.Vertex3(28.99937f, -0.899998f, -0.225469f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.676208f));
		UnityEngine.GL.Vertex3(28.769333f, -0.899998f, -0.216998f);
		UnityEngine.GL.Vertex3(28.769333f, -0.899998f, -0.216998f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.835047f));
		UnityEngine.GL.Vertex3(28.531404f, -0.899998f, -0.205047f);
		UnityEngine.GL.Vertex3(28.531404f, -0.899998f, -0.205047f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952995f));
		UnityEngine.GL.Vertex3(28.277617f, -0.899998f, -0.189632f);
		UnityEngine.GL.Vertex3(28.277617f, -0.899998f, -0.189632f);
		// Alpha reaches 1 at x = 28 after eight segments of roughly 0.25 in x each. The next eight
		// reverse the ramp (0.952, 0.833, 0.673 and so on) down to 0 at x = 26. That rise and fall
		// over about 4 units of x repeats five times along the path, peaking at x = 28, 24, 20,
		// about 16 and about 12.
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
		UnityEngine.GL.Vertex3(28f, -0.899998f, -0.170771f);
		UnityEngine.GL.Vertex3(28f, -0.899998f, -0.170771f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952461f));
		UnityEngine.GL.Vertex3(27.721024f, -0.899998f, -0.148551f);
		UnityEngine.GL.Vertex3(27.721024f, -0.899998f, -0.148551f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.833332f));
		UnityEngine.GL.Vertex3(27.466639f, -0.899998f, -0.123605f);
		UnityEngine.GL.Vertex3(27.466639f, -0.899998f, -0.123605f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.67314f));
		UnityEngine.GL.Vertex3(27.22869f, -0.899998f, -0.096383f);
		UnityEngine.GL.Vertex3(27.22869f, -0.899998f, -0.096383f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.495044f));
		UnityEngine.GL.Vertex3(26.99902f, -0.899998f, -0.067336f);
		UnityEngine.GL.Vertex3(26.99902f, -0.899998f, -0.067336f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.317555f));
		UnityEngine.GL.Vertex3(26.769472f, -0.899998f, -0.036917f);
		UnityEngine.GL.Vertex3(26.769472f, -0.899998f, -0.036917f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.159233f));
		UnityEngine.GL.Vertex3(26.53189f, -0.899998f, -0.005577f);
		UnityEngine.GL.Vertex3(26.53189f, -0.899998f, -0.005577f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.043297f));
		UnityEngine.GL.Vertex3(26.278118f, -0.899998f, 0.026233f);
		UnityEngine.GL.Vertex3(26.278118f, -0.899998f, 0.026233f);
		// Alpha returns to 0 here at x = 26, ending the first cycle. Zero alpha falls only on
		// single points like this one, so no segment is held at 0 over its whole length.
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
		UnityEngine.GL.Vertex3(26f, -0.899998f, 0.058062f);
		UnityEngine.GL.Vertex3(26f, -0.899998f, 0.058062f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.044037f));
		UnityEngine.GL.Vertex3(25.72194f, -0.899998f, 0.086816f);
		UnityEngine.GL.Vertex3(25.72194f, -0.899998f, 0.086816f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.16034f));
		UnityEngine.GL.Vertex3(25.46772f, -0.899998f, 0.110999f);
		UnityEngine.GL.Vertex3(25.46772f, -0.899998f, 0.110999f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.318702f));
		UnityEngine.GL.Vertex3(25.22943f, -0.899998f, 0.132428f);
		UnityEngine.GL.Vertex3(25.22943f, -0.899998f, 0.132428f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.496016f));
		UnityEngine.GL.Vertex3(24.999155f, -0.899998f, 0.152918f);
		UnityEngine.GL.Vertex3(24.999155f, -0.899998f, 0.152918f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.673829f));
		UnityEngine.GL.Vertex3(24.768988f, -0.899998f, 0.174287f);
		UnityEngine.GL.Vertex3(24.768988f, -0.899998f, 0.174287f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.833712f));
		UnityEngine.GL.Vertex3(24.531013f, -0.899998f, 0.198349f);
		UnityEngine.GL.Vertex3(24.531013f, -0.899998f, 0.198349f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952577f));
		UnityEngine.GL.Vertex3(24.277323f, -0.899998f, 0.226923f);
		UnityEngine.GL.Vertex3(24.277323f, -0.899998f, 0.226923f);
		// Second peak, at x = 24 with z = 0.261823. Over the previous 4 units z rose by about 0.49
		// from the dip near x = 29.47, and it keeps rising to about 0.59 by x = 22.
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
		UnityEngine.GL.Vertex3(24f, -0.899998f, 0.261823f);
		UnityEngine.GL.Vertex3(24f, -0.899998f, 0.261823f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.951825f));
		UnityEngine.GL.Vertex3(23.721027f, -0.899998f, 0.301323f);
		UnityEngine.GL.Vertex3(23.721027f, -0.899998f, 0.301323f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.831186f));
		UnityEngine.GL.Vertex3(23.46685f, -0.899998f, 0.3417f);
		UnityEngine.GL.Vertex3(23.46685f, -0.899998f, 0.3417f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.66921f));
		UnityEngine.GL.Vertex3(23.229208f, -0.899998f, 0.382708f);
		UnityEngine.GL.Vertex3(23.229208f, -0.899998f, 0.382708f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.489605f));
		UnityEngine.GL.Vertex3(22.999844f, -0.899998f, 0.424105f);
		UnityEngine.GL.Vertex3(22.999844f, -0.899998f, 0.424105f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.31136f));
		UnityEngine.GL.Vertex3(22.770498f, -0.899998f, 0.465645f);
		UnityEngine.GL.Vertex3(22.770498f, -0.899998f, 0.465645f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.153488f));
		UnityEngine.GL.Vertex3(22.532915f, -0.899998f, 0.507084f);
		UnityEngine.GL.Vertex3(22.532915f, -0.899998f, 0.507084f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.039632f));
		UnityEngine.GL.Vertex3(22.278835f, -0.899998f, 0.548179f);
		UnityEngine.GL.Vertex3(22.278835f, -0.899998f, 0.548179f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
		UnityEngine.GL.Vertex3(22f, -0.899998f, 0.588685f);
		UnityEngine.GL.Vertex3(22f, -0.899998f, 0.588685f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.043557f));
		UnityEngine.GL.Vertex3(21.72244f, -0.899998f, 0.623661f);
		UnityEngine.GL.Vertex3(21.72244f, -0.899998f, 0.623661f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.159609f));
		UnityEngine.GL.Vertex3(21.468302f, -0.899998f, 0.650802f);
		UnityEngine.GL.Vertex3(21.468302f, -0.899998f, 0.650802f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.317961f));
		UnityEngine.GL.Vertex3(21.22981f, -0.899998f, 0.672948f);
		UnityEngine.GL.Vertex3(21.22981f, -0.899998f, 0.672948f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.495426f));
		UnityEngine.GL.Vertex3(20.999193f, -0.899998f, 0.692942f);
		UnityEngine.GL.Vertex3(20.999193f, -0.899998f, 0.692942f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.673442f));
		UnityEngine.GL.Vertex3(20.768677f, -0.899998f, 0.713628f);
		UnityEngine.GL.Vertex3(20.768677f, -0.899998f, 0.713628f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.83351f));
		UnityEngine.GL.Vertex3(20.530487f, -0.899998f, 0.737847f);
		UnityEngine.GL.Vertex3(20.530487f, -0.899998f, 0.737847f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952514f));
		UnityEngine.GL.Vertex3(20.276854f, -0.899998f, 0.768441f);
		UnityEngine.GL.Vertex3(20.276854f, -0.899998f, 0.768441f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
		UnityEngine.GL.Vertex3(20f, -0.899998f, 0.808254f);
		UnityEngine.GL.Vertex3(20f, -0.899998f, 0.808254f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.950753f));
		UnityEngine.GL.Vertex3(19.719082f, -0.899998f, 0.855874f);
		UnityEngine.GL.Vertex3(19.719082f, -0.899998f, 0.855874f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.82761f));
		UnityEngine.GL.Vertex3(19.463652f, -0.899998f, 0.905834f);
		UnityEngine.GL.Vertex3(19.463652f, -0.899998f, 0.905834f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.662699f));
		UnityEngine.GL.Vertex3(19.225227f, -0.899998f, 0.957429f);
		UnityEngine.GL.Vertex3(19.225227f, -0.899998f, 0.957429f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.480587f));
		UnityEngine.GL.Vertex3(18.995323f, -0.899998f, 1.009954f);
		UnityEngine.GL.Vertex3(18.995323f, -0.899998f, 1.009954f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.301069f));
		UnityEngine.GL.Vertex3(18.765455f, -0.899998f, 1.062707f);
		UnityEngine.GL.Vertex3(18.765455f, -0.899998f, 1.062707f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.143977f));
		UnityEngine.GL.Vertex3(18.527138f, -0.899998f, 1.114984f);
		UnityEngine.GL.Vertex3(18.527138f, -0.899998f, 1.114984f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.033746f));
		UnityEngine.GL.Vertex3(18.271889f, -0.899998f, 1.16608f);
		UnityEngine.GL.Vertex3(18.271889f, -0.899998f, 1.16608f);
		// This zero lands at x = 17.991224 rather than exactly 18. Later peaks and zeros
		// (15.997075, 14.002925, 12.008776) are likewise slightly off whole numbers, so the cycle
		// spacing is only roughly 4 units.
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
		UnityEngine.GL.Vertex3(17.991224f, -0.899998f, 1.215292f);
		UnityEngine.GL.Vertex3(17.991224f, -0.899998f, 1.215292f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.04435f));
		UnityEngine.GL.Vertex3(17.71517f, -0.899998f, 1.257782f);
		UnityEngine.GL.Vertex3(17.71517f, -0.899998f, 1.257782f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.160717f));
		UnityEngine.GL.Vertex3(17.462442f, -0.899998f, 1.292522f);
		UnityEngine.GL.Vertex3(17.462442f, -0.899998f, 1.292522f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.319017f));
		UnityEngine.GL.Vertex3(17.225206f, -0.899998f, 1.32167f);
		UnityEngine.GL.Vertex3(17.225206f, -0.899998f, 1.32167f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.496253f));
		UnityEngine.GL.Vertex3(16.995625f, -0.899998f, 1.347382f);
		UnityEngine.GL.Vertex3(16.995625f, -0.899998f, 1.347382f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.674007f));
		UnityEngine.GL.Vertex3(16.765858f, -0.899998f, 1.371817f);
		UnityEngine.GL.Vertex3(16.765858f, -0.899998f, 1.371817f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.833832f));
		UnityEngine.GL.Vertex3(16.528069f, -0.899999f, 1.39713f);
		UnityEngine.GL.Vertex3(16.528069f, -0.899999f, 1.39713f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952626f));
		UnityEngine.GL.Vertex3(16.27442f, -0.899999f, 1.425479f);
		UnityEngine.GL.Vertex3(16.27442f, -0.899999f, 1.425479f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
		UnityEngine.GL.Vertex3(15.997075f, -0.899999f, 1.459022f);
		UnityEngine.GL.Vertex3(15.997075f, -0.899999f, 1.459022f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952533f));
		UnityEngine.GL.Vertex3(15.7198f, -0.899999f, 1.495335f);
		UnityEngine.GL.Vertex3(15.7198f, -0.899999f, 1.495335f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.833531f));
		UnityEngine.GL.Vertex3(15.466767f, -0.899999f, 1.530504f);
		UnityEngine.GL.Vertex3(15.466767f, -0.899999f, 1.530504f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.673469f));
		UnityEngine.GL.Vertex3(15.229856f, -0.899999f, 1.564556f);
		UnityEngine.GL.Vertex3(15.229856f, -0.899999f, 1.564556f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.495515f));
		UnityEngine.GL.Vertex3(15.000947f, -0.899999f, 1.59752f);
		UnityEngine.GL.Vertex3(15.000947f, -0.899999f, 1.59752f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.318168f));
		UnityEngine.GL.Vertex3(14.771919f, -0.899999f, 1.629424f);
		UnityEngine.GL.Vertex3(14.771919f, -0.899999f, 1.629424f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.159904f));
		UnityEngine.GL.Vertex3(14.534654f, -0.899999f, 1.660297f);
		UnityEngine.GL.Vertex3(14.534654f, -0.899999f, 1.660297f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.043801f));
		UnityEngine.GL.Vertex3(14.281029f, -0.899999f, 1.690166f);
		UnityEngine.GL.Vertex3(14.281029f, -0.899999f, 1.690166f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
		// z rises more slowly across this stretch: from 1.71906 near x = 14 to 1.846184 near x =
		// 12, about 0.13 over 2 units. That compares with about 0.26 over the preceding 2 units
		// and about 0.35 over the final 2.
		UnityEngine.GL.Vertex3(14.002925f, -0.899999f, 1.71906f);
		UnityEngine.GL.Vertex3(14.002925f, -0.899999f, 1.71906f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.04744f));
		UnityEngine.GL.Vertex3(13.726076f, -0.899999f, 1.742341f);
		UnityEngine.GL.Vertex3(13.726076f, -0.899999f, 1.742341f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.165479f));
		UnityEngine.GL.Vertex3(13.472692f, -0.899999f, 1.757663f);
		UnityEngine.GL.Vertex3(13.472692f, -0.899999f, 1.757663f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.32422f));
		UnityEngine.GL.Vertex3(13.23498f, -0.899999f, 1.76795f);
		UnityEngine.GL.Vertex3(13.23498f, -0.899999f, 1.76795f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.500917f));
		UnityEngine.GL.Vertex3(13.005148f, -0.899999f, 1.776126f);
		UnityEngine.GL.Vertex3(13.005148f, -0.899999f, 1.776126f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.67743f));
		UnityEngine.GL.Vertex3(12.775404f, -0.899999f, 1.785113f);
		UnityEngine.GL.Vertex3(12.775404f, -0.899999f, 1.785113f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.835701f));
		UnityEngine.GL.Vertex3(12.537955f, -0.899999f, 1.797836f);
		UnityEngine.GL.Vertex3(12.537955f, -0.899999f, 1.797836f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.953163f));
		UnityEngine.GL.Vertex3(12.28501f, -0.899999f, 1.817219f);
		UnityEngine.GL.Vertex3(12.28501f, -0.899999f, 1.817219f);
		// Last full-alpha point, the fifth peak. From here the ramp falls over eight segments to
		// the path's end at x = 10.
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
		UnityEngine.GL.Vertex3(12.008776f, -0.899999f, 1.846184f);
		UnityEngine.GL.Vertex3(12.008776f, -0.899999f, 1.846184f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.95121f));
		UnityEngine.GL.Vertex3(11.728407f, -0.899999f, 1.888727f);
		UnityEngine.GL.Vertex3(11.728407f, -0.899999f, 1.888727f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.828907f));
		UnityEngine.GL.Vertex3(11.474338f, -0.899999f, 1.942022f);
		UnityEngine.GL.Vertex3(11.474338f, -0.899999f, 1.942022f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.664521f));
		UnityEngine.GL.Vertex3(11.2376f, -0.899999f, 2.000935f);
		UnityEngine.GL.Vertex3(11.2376f, -0.899999f, 2.000935f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.482543f));
		UnityEngine.GL.Vertex3(11.009227f, -0.899999f, 2.06033f);
		UnityEngine.GL.Vertex3(11.009227f, -0.899999f, 2.06033f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.303151f));
		// y steps from -0.899999 to exactly -0.9 here. Across the whole path y varies by only
		// 0.000003, so the line is effectively flat in y.
		UnityEngine.GL.Vertex3(10.780248f, -0.9f, 2.115069f);
		UnityEngine.GL.Vertex3(10.780248f, -0.9f, 2.115069f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.146295f));
		UnityEngine.GL.Vertex3(10.541696f, -0.9f, 2.160018f);
		UnityEngine.GL.Vertex3(10.541696f, -0.9f, 2.160018f);
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.035655f));
		UnityEngine.GL.Vertex3(10.284602f, -0.9f, 2.190041f);
		UnityEngine.GL.Vertex3(10.284602f, -0.9f, 2.190041f);
		// The closing vertex gets alpha 0, so the path ends at zero alpha just as it began at x =
		// 30.
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
		// This final point, (10, -0.9, 2.2), shares its z with GetMaxPoint and its y with
		// GetMinPoint.
		UnityEngine.GL.Vertex3(10f, -0.9f, 2.2f);
		// Closes the primitive opened with mode 1. Each GL.Begin must be matched by an End before
		// another Begin, or the segment list is not submitted as one batch.
		UnityEngine.GL.End();
	}
}
