/*
 * Draws a white line running from x = -10 to x = -30 at a height of about -0.9, with z drifting
 * from 2.2 down to about -0.24 and back up to about -0.2, all as one GL line list. GetMinPoint and
 * GetMaxPoint return fixed points taken from that same vertex data, and OnDrawLines emits the
 * geometry between a single GL.Begin and GL.End pair. Alpha rises from 0 to 1 and falls back to 0
 * every 4 units of x. The line therefore shows as five bright stretches peaking at x = -12, -16,
 * -20, -24 and -28, fading to nothing at x = -10, -14, about -18, -22, -26 and -30.
 */
using UnityEngine;

/// <summary>
/// Every override returns constants and the class keeps no fields, so each call yields the same
/// points and geometry.
/// </summary>
public class ElkhornMineSpokeDSlopePowerLines : Line
{
	/// <summary>
	/// The y and z here are the lowest y (-0.900001) and lowest z (-0.239556, reached near x =
	/// -28.77) among the drawn vertices, and x is the x of the first vertex, -10. These are
	/// literals, so they do not follow edits to the vertex data.
	/// </summary>
	public override Vector3 GetMinPoint()
	{
		return new Vector3(-10f, -0.900001f, -0.239556f);
	}

	/// <summary>
	/// y = -0.9 and z = 2.2 are the highest y and z among the vertices, both taken from the first
	/// point, and x = -30 is the x of the last vertex.
	/// </summary>
	public override Vector3 GetMaxPoint()
	{
		return new Vector3(-30f, -0.9f, 2.2f);
	}

	public override void OnDrawLines()
	{
		// Mode 1 is GL.LINES: vertices are taken two at a time and each pair becomes its own
		// segment. So every interior point below is emitted twice, once to end one segment and
		// once to start the next. Dropping a single copy would shift the pairing and join the
		// wrong points.
		GL.Begin(1);
		// A GL.Color call holds for every following vertex until the next call, so this alpha of 0
		// applies only to the start point and the line opens fully transparent.
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-10f, -0.9f, 2.2f);
		// Each colour is set just before a point's first copy, so both copies share it and
		// neighbouring segments agree at the shared point. For example, alpha 0.034013 at x =
		// -10.282615 both ends the first segment and starts the second.
		GL.Color(new Color(1f, 1f, 1f, 0.034013f));
		GL.Vertex3(-10.282615f, -0.9f, 2.170855f);
		GL.Vertex3(-10.282615f, -0.9f, 2.170855f);
		GL.Color(new Color(1f, 1f, 1f, 0.143861f));
		GL.Vertex3(-10.538593f, -0.9f, 2.128602f);
		GL.Vertex3(-10.538593f, -0.9f, 2.128602f);
		GL.Color(new Color(1f, 1f, 1f, 0.300718f));
		GL.Vertex3(-10.776751f, -0.9f, 2.076962f);
		GL.Vertex3(-10.776751f, -0.9f, 2.076962f);
		GL.Color(new Color(1f, 1f, 1f, 0.480443f));
		GL.Vertex3(-11.005903f, -0.9f, 2.01966f);
		GL.Vertex3(-11.005903f, -0.9f, 2.01966f);
		GL.Color(new Color(1f, 1f, 1f, 0.662908f));
		GL.Vertex3(-11.234866f, -0.9f, 1.960418f);
		GL.Vertex3(-11.234866f, -0.9f, 1.960418f);
		GL.Color(new Color(1f, 1f, 1f, 0.82793f));
		GL.Vertex3(-11.472456f, -0.9f, 1.902959f);
		GL.Vertex3(-11.472456f, -0.9f, 1.902959f);
		GL.Color(new Color(1f, 1f, 1f, 0.950892f));
		GL.Vertex3(-11.727488f, -0.9f, 1.851005f);
		GL.Vertex3(-11.727488f, -0.9f, 1.851005f);
		// Alpha peaks at 1 here, near x = -12.01, after eight segments climbing 0, 0.034, 0.144,
		// 0.301, 0.480, 0.663, 0.828, 0.951, 1. The next eight segments fall through 0.953, 0.836,
		// 0.678, 0.501, 0.325, 0.166, 0.048.
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(-12.008776f, -0.9f, 1.808279f);
		GL.Vertex3(-12.008776f, -0.9f, 1.808279f);
		GL.Color(new Color(1f, 1f, 1f, 0.953233f));
		GL.Vertex3(-12.284831f, -0.9f, 1.779623f);
		GL.Vertex3(-12.284831f, -0.9f, 1.779623f);
		GL.Color(new Color(1f, 1f, 1f, 0.83594f));
		GL.Vertex3(-12.537819f, -0.9f, 1.763033f);
		GL.Vertex3(-12.537819f, -0.9f, 1.763033f);
		GL.Color(new Color(1f, 1f, 1f, 0.677807f));
		GL.Vertex3(-12.775446f, -0.9f, 1.754639f);
		GL.Vertex3(-12.775446f, -0.9f, 1.754639f);
		GL.Color(new Color(1f, 1f, 1f, 0.501325f));
		GL.Vertex3(-13.00542f, -0.9f, 1.750573f);
		GL.Vertex3(-13.00542f, -0.9f, 1.750573f);
		GL.Color(new Color(1f, 1f, 1f, 0.324584f));
		GL.Vertex3(-13.235447f, -0.9f, 1.746965f);
		GL.Vertex3(-13.235447f, -0.9f, 1.746965f);
		GL.Color(new Color(1f, 1f, 1f, 0.165793f));
		GL.Vertex3(-13.473235f, -0.9f, 1.739947f);
		GL.Vertex3(-13.473235f, -0.9f, 1.739947f);
		GL.Color(new Color(1f, 1f, 1f, 0.047686f));
		GL.Vertex3(-13.726492f, -0.9f, 1.725649f);
		GL.Vertex3(-13.726492f, -0.9f, 1.725649f);
		// Alpha is back to 0 near x = -14.0, ending the first bright stretch. The same 16-segment
		// rise and fall then repeats four more times, with a peak every 4 units of x.
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-14.002925f, -0.9f, 1.700201f);
		GL.Vertex3(-14.002925f, -0.9f, 1.700201f);
		GL.Color(new Color(1f, 1f, 1f, 0.040637f));
		GL.Vertex3(-14.281784f, -0.9f, 1.664727f);
		GL.Vertex3(-14.281784f, -0.9f, 1.664727f);
		GL.Color(new Color(1f, 1f, 1f, 0.154968f));
		GL.Vertex3(-14.535408f, -0.9f, 1.62465f);
		GL.Vertex3(-14.535408f, -0.9f, 1.62465f);
		GL.Color(new Color(1f, 1f, 1f, 0.312927f));
		GL.Vertex3(-14.772187f, -0.9f, 1.581324f);
		GL.Vertex3(-14.772187f, -0.9f, 1.581324f);
		GL.Color(new Color(1f, 1f, 1f, 0.491029f));
		GL.Vertex3(-15.000512f, -0.9f, 1.536104f);
		GL.Vertex3(-15.000512f, -0.9f, 1.536104f);
		GL.Color(new Color(1f, 1f, 1f, 0.670312f));
		GL.Vertex3(-15.228773f, -0.9f, 1.490344f);
		GL.Vertex3(-15.228773f, -0.9f, 1.490344f);
		GL.Color(new Color(1f, 1f, 1f, 0.831829f));
		GL.Vertex3(-15.46536f, -0.9f, 1.445399f);
		GL.Vertex3(-15.46536f, -0.9f, 1.445399f);
		GL.Color(new Color(1f, 1f, 1f, 0.952023f));
		GL.Vertex3(-15.718663f, -0.9f, 1.402623f);
		GL.Vertex3(-15.718663f, -0.9f, 1.402623f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(-15.997075f, -0.9f, 1.36337f);
		GL.Vertex3(-15.997075f, -0.9f, 1.36337f);
		GL.Color(new Color(1f, 1f, 1f, 0.953013f));
		GL.Vertex3(-16.273556f, -0.9f, 1.332466f);
		GL.Vertex3(-16.273556f, -0.9f, 1.332466f);
		GL.Color(new Color(1f, 1f, 1f, 0.835153f));
		GL.Vertex3(-16.526808f, -0.9f, 1.310899f);
		GL.Vertex3(-16.526808f, -0.9f, 1.310899f);
		GL.Color(new Color(1f, 1f, 1f, 0.676381f));
		GL.Vertex3(-16.764559f, -0.9f, 1.295434f);
		GL.Vertex3(-16.764559f, -0.9f, 1.295434f);
		GL.Color(new Color(1f, 1f, 1f, 0.499447f));
		GL.Vertex3(-16.994534f, -0.9f, 1.282836f);
		GL.Vertex3(-16.994534f, -0.9f, 1.282836f);
		GL.Color(new Color(1f, 1f, 1f, 0.322571f));
		GL.Vertex3(-17.22446f, -0.9f, 1.269871f);
		GL.Vertex3(-17.22446f, -0.9f, 1.269871f);
		GL.Color(new Color(1f, 1f, 1f, 0.164005f));
		GL.Vertex3(-17.462067f, -0.9f, 1.253306f);
		GL.Vertex3(-17.462067f, -0.9f, 1.253306f);
		GL.Color(new Color(1f, 1f, 1f, 0.046529f));
		GL.Vertex3(-17.715078f, -0.9f, 1.229904f);
		GL.Vertex3(-17.715078f, -0.9f, 1.229904f);
		GL.Color(new Color(1f, 1f, 1f, 0f));
		// From this point on, y is -0.900001 rather than -0.9, and that is the value GetMinPoint
		// reports as the lowest y.
		GL.Vertex3(-17.991224f, -0.900001f, 1.196433f);
		GL.Vertex3(-17.991224f, -0.900001f, 1.196433f);
		GL.Color(new Color(1f, 1f, 1f, 0.034924f));
		GL.Vertex3(-18.272264f, -0.900001f, 1.154088f);
		GL.Vertex3(-18.272264f, -0.900001f, 1.154088f);
		GL.Color(new Color(1f, 1f, 1f, 0.145837f));
		GL.Vertex3(-18.52783f, -0.900001f, 1.108515f);
		GL.Vertex3(-18.52783f, -0.900001f, 1.108515f);
		GL.Color(new Color(1f, 1f, 1f, 0.30303f));
		GL.Vertex3(-18.766382f, -0.900001f, 1.060569f);
		GL.Vertex3(-18.766382f, -0.900001f, 1.060569f);
		GL.Color(new Color(1f, 1f, 1f, 0.482288f));
		GL.Vertex3(-18.996378f, -0.900001f, 1.011108f);
		GL.Vertex3(-18.996378f, -0.900001f, 1.011108f);
		GL.Color(new Color(1f, 1f, 1f, 0.663941f));
		GL.Vertex3(-19.226278f, -0.900001f, 0.960988f);
		GL.Vertex3(-19.226278f, -0.900001f, 0.960988f);
		GL.Color(new Color(1f, 1f, 1f, 0.828314f));
		GL.Vertex3(-19.464542f, -0.900001f, 0.911065f);
		GL.Vertex3(-19.464542f, -0.900001f, 0.911065f);
		GL.Color(new Color(1f, 1f, 1f, 0.950974f));
		GL.Vertex3(-19.71963f, -0.900001f, 0.862196f);
		GL.Vertex3(-19.71963f, -0.900001f, 0.862196f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		// The third peak falls at exactly x = -20. From here on, every later zero and peak of
		// alpha lands on a whole-number x: -22, -24, -26, -28 and -30.
		GL.Vertex3(-20f, -0.900001f, 0.815238f);
		GL.Vertex3(-20f, -0.900001f, 0.815238f);
		GL.Color(new Color(1f, 1f, 1f, 0.952399f));
		GL.Vertex3(-20.277178f, -0.900001f, 0.775283f);
		GL.Vertex3(-20.277178f, -0.900001f, 0.775283f);
		GL.Color(new Color(1f, 1f, 1f, 0.833111f));
		GL.Vertex3(-20.531021f, -0.900001f, 0.743671f);
		GL.Vertex3(-20.531021f, -0.900001f, 0.743671f);
		GL.Color(new Color(1f, 1f, 1f, 0.672706f));
		GL.Vertex3(-20.769316f, -0.900001f, 0.717664f);
		GL.Vertex3(-20.769316f, -0.900001f, 0.717664f);
		GL.Color(new Color(1f, 1f, 1f, 0.49442f));
		GL.Vertex3(-20.999844f, -0.900001f, 0.694523f);
		GL.Vertex3(-20.999844f, -0.900001f, 0.694523f);
		GL.Color(new Color(1f, 1f, 1f, 0.316844f));
		GL.Vertex3(-21.230392f, -0.900001f, 0.671512f);
		GL.Vertex3(-21.230392f, -0.900001f, 0.671512f);
		GL.Color(new Color(1f, 1f, 1f, 0.1586f));
		GL.Vertex3(-21.468744f, -0.900001f, 0.645891f);
		GL.Vertex3(-21.468744f, -0.900001f, 0.645891f);
		GL.Color(new Color(1f, 1f, 1f, 0.042922f));
		GL.Vertex3(-21.722685f, -0.900001f, 0.614922f);
		GL.Vertex3(-21.722685f, -0.900001f, 0.614922f);
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-22f, -0.900001f, 0.575869f);
		GL.Vertex3(-22f, -0.900001f, 0.575869f);
		GL.Color(new Color(1f, 1f, 1f, 0.037938f));
		GL.Vertex3(-22.278984f, -0.900001f, 0.530376f);
		GL.Vertex3(-22.278984f, -0.900001f, 0.530376f);
		GL.Color(new Color(1f, 1f, 1f, 0.150835f));
		GL.Vertex3(-22.532911f, -0.900001f, 0.483265f);
		GL.Vertex3(-22.532911f, -0.900001f, 0.483265f);
		GL.Color(new Color(1f, 1f, 1f, 0.308565f));
		GL.Vertex3(-22.77017f, -0.900001f, 0.435327f);
		GL.Vertex3(-22.77017f, -0.900001f, 0.435327f);
		GL.Color(new Color(1f, 1f, 1f, 0.487216f));
		GL.Vertex3(-22.999147f, -0.900001f, 0.387354f);
		GL.Vertex3(-22.999147f, -0.900001f, 0.387354f);
		GL.Color(new Color(1f, 1f, 1f, 0.667517f));
		GL.Vertex3(-23.228231f, -0.900001f, 0.340138f);
		GL.Vertex3(-23.228231f, -0.900001f, 0.340138f);
		GL.Color(new Color(1f, 1f, 1f, 0.830255f));
		GL.Vertex3(-23.465809f, -0.900001f, 0.294473f);
		GL.Vertex3(-23.465809f, -0.900001f, 0.294473f);
		GL.Color(new Color(1f, 1f, 1f, 0.951539f));
		GL.Vertex3(-23.720268f, -0.900001f, 0.251149f);
		GL.Vertex3(-23.720268f, -0.900001f, 0.251149f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(-24f, -0.900001f, 0.210959f);
		GL.Vertex3(-24f, -0.900001f, 0.210959f);
		GL.Color(new Color(1f, 1f, 1f, 0.952794f));
		GL.Vertex3(-24.27698f, -0.900001f, 0.178624f);
		GL.Vertex3(-24.27698f, -0.900001f, 0.178624f);
		GL.Color(new Color(1f, 1f, 1f, 0.834458f));
		GL.Vertex3(-24.530624f, -0.900001f, 0.155479f);
		GL.Vertex3(-24.530624f, -0.900001f, 0.155479f);
		GL.Color(new Color(1f, 1f, 1f, 0.675171f));
		GL.Vertex3(-24.768747f, -0.900001f, 0.138756f);
		GL.Vertex3(-24.768747f, -0.900001f, 0.138756f);
		GL.Color(new Color(1f, 1f, 1f, 0.497805f));
		GL.Vertex3(-24.999163f, -0.900001f, 0.125688f);
		GL.Vertex3(-24.999163f, -0.900001f, 0.125688f);
		GL.Color(new Color(1f, 1f, 1f, 0.320665f));
		GL.Vertex3(-25.229683f, -0.900001f, 0.11351f);
		GL.Vertex3(-25.229683f, -0.900001f, 0.11351f);
		GL.Color(new Color(1f, 1f, 1f, 0.162132f));
		GL.Vertex3(-25.46812f, -0.900001f, 0.099454f);
		GL.Vertex3(-25.46812f, -0.900001f, 0.099454f);
		GL.Color(new Color(1f, 1f, 1f, 0.045207f));
		GL.Vertex3(-25.722288f, -0.900001f, 0.080753f);
		GL.Vertex3(-25.722288f, -0.900001f, 0.080753f);
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-26f, -0.900001f, 0.054642f);
		GL.Vertex3(-26f, -0.900001f, 0.054642f);
		GL.Color(new Color(1f, 1f, 1f, 0.042077f));
		GL.Vertex3(-26.278595f, -0.900001f, 0.021621f);
		GL.Vertex3(-26.278595f, -0.900001f, 0.021621f);
		GL.Color(new Color(1f, 1f, 1f, 0.157398f));
		// z turns negative between x = -26.28 and x = -26.53 and keeps falling.
		GL.Vertex3(-26.532421f, -0.900001f, -0.014569f);
		GL.Vertex3(-26.532421f, -0.900001f, -0.014569f);
		GL.Color(new Color(1f, 1f, 1f, 0.315703f));
		GL.Vertex3(-26.769777f, -0.900001f, -0.052357f);
		GL.Vertex3(-26.769777f, -0.900001f, -0.052357f);
		GL.Color(new Color(1f, 1f, 1f, 0.493546f));
		GL.Vertex3(-26.998964f, -0.900001f, -0.090172f);
		GL.Vertex3(-26.998964f, -0.900001f, -0.090172f);
		GL.Color(new Color(1f, 1f, 1f, 0.672129f));
		GL.Vertex3(-27.228281f, -0.900001f, -0.126445f);
		GL.Vertex3(-27.228281f, -0.900001f, -0.126445f);
		GL.Color(new Color(1f, 1f, 1f, 0.832786f));
		GL.Vertex3(-27.466026f, -0.900001f, -0.159605f);
		GL.Vertex3(-27.466026f, -0.900001f, -0.159605f);
		GL.Color(new Color(1f, 1f, 1f, 0.952286f));
		GL.Vertex3(-27.7205f, -0.900001f, -0.188081f);
		GL.Vertex3(-27.7205f, -0.900001f, -0.188081f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(-28f, -0.900001f, -0.210304f);
		GL.Vertex3(-28f, -0.900001f, -0.210304f);
		GL.Color(new Color(1f, 1f, 1f, 0.953038f));
		GL.Vertex3(-28.277702f, -0.900001f, -0.225668f);
		GL.Vertex3(-28.277702f, -0.900001f, -0.225668f);
		GL.Color(new Color(1f, 1f, 1f, 0.835218f));
		GL.Vertex3(-28.531628f, -0.900001f, -0.235258f);
		GL.Vertex3(-28.531628f, -0.900001f, -0.235258f);
		GL.Color(new Color(1f, 1f, 1f, 0.676544f));
		// This is the lowest z on the whole path, the value GetMinPoint uses; after it, z climbs
		// again to -0.198573 at the last point.
		GL.Vertex3(-28.769707f, -0.900001f, -0.239556f);
		GL.Vertex3(-28.769707f, -0.900001f, -0.239556f);
		GL.Color(new Color(1f, 1f, 1f, 0.499777f));
		GL.Vertex3(-28.99987f, -0.900001f, -0.239047f);
		GL.Vertex3(-28.99987f, -0.900001f, -0.239047f);
		GL.Color(new Color(1f, 1f, 1f, 0.323054f));
		GL.Vertex3(-29.230051f, -0.900001f, -0.234211f);
		GL.Vertex3(-29.230051f, -0.900001f, -0.234211f);
		GL.Color(new Color(1f, 1f, 1f, 0.164507f));
		GL.Vertex3(-29.46818f, -0.900001f, -0.225532f);
		GL.Vertex3(-29.46818f, -0.900001f, -0.225532f);
		GL.Color(new Color(1f, 1f, 1f, 0.046857f));
		GL.Vertex3(-29.722187f, -0.900001f, -0.213492f);
		GL.Vertex3(-29.722187f, -0.900001f, -0.213492f);
		GL.Color(new Color(1f, 1f, 1f, 0f));
		// The last point has alpha 0, so the line fades out at both ends: 81 distinct points
		// joined by 80 segments.
		GL.Vertex3(-30f, -0.900001f, -0.198573f);
		// The 160 vertices since GL.Begin form exactly 80 pairs, so none is left unpaired.
		GL.End();
	}
}
