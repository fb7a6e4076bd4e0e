/*
 * Draws one white, fading polyline in Unity's immediate-mode GL. The line runs along x from -10 to
 * -30 on the plane y = -0.9, while z climbs from about 2.2 to 4.19 with small waves. OnDrawLines
 * sends it as a line list in which each interior vertex appears twice, so neighbouring segments
 * share endpoints. GL.Color calls placed between vertices give each segment its own start and end
 * alpha, which GL interpolates along the segment. Alpha cycles 0 to 1 to 0 every 4 units of x, so
 * the line shows as a chain of bright dashes. GetMinPoint and GetMaxPoint return fixed points that
 * describe the curve's extent.
 */
using UnityEngine;

/// <summary>
/// All geometry is hard-coded and the class has no fields, so each override returns the same values
/// on every call.
/// </summary>
public class ElkhornMineSpokeBSlopePowerLines : Line
{
	/// <summary>
	/// Returns the curve's starting x (-10) and its constant y. The z is the smallest any vertex
	/// reaches (2.164437, at x ≈ -11.47), which is below the first vertex's z of 2.2.
	/// </summary>
	public override Vector3 GetMinPoint()
	{
		return new Vector3(-10f, -0.9f, 2.164437f);
	}

	/// <summary>
	/// Matches the final vertex exactly, and its z of 4.188167 is also the largest on the curve, so
	/// any edit to that vertex in OnDrawLines needs the same change here.
	/// </summary>
	public override Vector3 GetMaxPoint()
	{
		return new Vector3(-30f, -0.9f, 4.188167f);
	}

	/// <summary>
	/// Sends a single Begin/End batch of literal vertex data with no loops or branches, so
	/// reshaping the curve or its fading means editing the numbers directly.
	/// </summary>
	public override void OnDrawLines()
	{
		// Mode 1 is GL.LINES, where every two vertices form a separate segment; this is why each
		// interior point is repeated below, and a strip mode fed these duplicates would add
		// zero-length segments.
		GL.Begin(1);
		// A GL.Color call applies to every following vertex until the next one, so the first
		// vertex at x = -10 is fully transparent.
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-10f, -0.9f, 2.2f);
		// Each colour call sits between a segment's two vertices, so the first vertex keeps the
		// old alpha and the second takes the new one; this segment fades from 0 to 0.044411 over
		// about 0.28 units of x.
		GL.Color(new Color(1f, 1f, 1f, 0.044411f));
		GL.Vertex3(-10.279329f, -0.9f, 2.201541f);
		// The repeated vertex starts the next segment at the same point with the same alpha,
		// 0.044411, because no colour call comes between the two copies; this keeps both position
		// and brightness continuous at every join.
		GL.Vertex3(-10.279329f, -0.9f, 2.201541f);
		GL.Color(new Color(1f, 1f, 1f, 0.160946f));
		GL.Vertex3(-10.534538f, -0.9f, 2.196789f);
		GL.Vertex3(-10.534538f, -0.9f, 2.196789f);
		GL.Color(new Color(1f, 1f, 1f, 0.319453f));
		GL.Vertex3(-10.773654f, -0.9f, 2.188223f);
		GL.Vertex3(-10.773654f, -0.9f, 2.188223f);
		GL.Color(new Color(1f, 1f, 1f, 0.496797f));
		GL.Vertex3(-11.004704f, -0.9f, 2.178323f);
		GL.Vertex3(-11.004704f, -0.9f, 2.178323f);
		GL.Color(new Color(1f, 1f, 1f, 0.674472f));
		GL.Vertex3(-11.235714f, -0.9f, 2.169568f);
		GL.Vertex3(-11.235714f, -0.9f, 2.169568f);
		GL.Color(new Color(1f, 1f, 1f, 0.834078f));
		GL.Vertex3(-11.474711f, -0.9f, 2.164437f);
		GL.Vertex3(-11.474711f, -0.9f, 2.164437f);
		GL.Color(new Color(1f, 1f, 1f, 0.952676f));
		GL.Vertex3(-11.729724f, -0.9f, 2.165408f);
		GL.Vertex3(-11.729724f, -0.9f, 2.165408f);
		// Alpha reaches 1 at x ≈ -12.01, halfway through the 4-unit cycle. The eight steps up from
		// 0 start slowly (0.044, 0.161), grow fastest near 0.5 and level off near 1 (0.834,
		// 0.953). The next eight steps mirror them back down.
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(-12.008776f, -0.9f, 2.174963f);
		GL.Vertex3(-12.008776f, -0.9f, 2.174963f);
		GL.Color(new Color(1f, 1f, 1f, 0.952772f));
		GL.Vertex3(-12.287121f, -0.9f, 2.192944f);
		GL.Vertex3(-12.287121f, -0.9f, 2.192944f);
		GL.Color(new Color(1f, 1f, 1f, 0.834406f));
		GL.Vertex3(-12.540751f, -0.9f, 2.216636f);
		GL.Vertex3(-12.540751f, -0.9f, 2.216636f);
		GL.Color(new Color(1f, 1f, 1f, 0.675087f));
		GL.Vertex3(-12.777871f, -0.9f, 2.24463f);
		GL.Vertex3(-12.777871f, -0.9f, 2.24463f);
		GL.Color(new Color(1f, 1f, 1f, 0.497675f));
		GL.Vertex3(-13.006683f, -0.9f, 2.275516f);
		GL.Vertex3(-13.006683f, -0.9f, 2.275516f);
		GL.Color(new Color(1f, 1f, 1f, 0.320476f));
		GL.Vertex3(-13.235392f, -0.9f, 2.307885f);
		GL.Vertex3(-13.235392f, -0.9f, 2.307885f);
		GL.Color(new Color(1f, 1f, 1f, 0.161907f));
		GL.Vertex3(-13.472199f, -0.9f, 2.340328f);
		GL.Vertex3(-13.472199f, -0.9f, 2.340328f);
		GL.Color(new Color(1f, 1f, 1f, 0.045031f));
		GL.Vertex3(-13.725309f, -0.9f, 2.371436f);
		GL.Vertex3(-13.725309f, -0.9f, 2.371436f);
		// Alpha is back to 0 at x ≈ -14, which ends the first bright dash; the same pattern of
		// alpha steps starts again while z keeps rising.
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-14.002925f, -0.9f, 2.399799f);
		GL.Vertex3(-14.002925f, -0.9f, 2.399799f);
		GL.Color(new Color(1f, 1f, 1f, 0.047282f));
		GL.Vertex3(-14.279991f, -0.9f, 2.421905f);
		GL.Vertex3(-14.279991f, -0.9f, 2.421905f);
		GL.Color(new Color(1f, 1f, 1f, 0.165273f));
		GL.Vertex3(-14.533505f, -0.9f, 2.437189f);
		GL.Vertex3(-14.533505f, -0.9f, 2.437189f);
		GL.Color(new Color(1f, 1f, 1f, 0.324014f));
		GL.Vertex3(-14.771273f, -0.9f, 2.448347f);
		GL.Vertex3(-14.771273f, -0.9f, 2.448347f);
		GL.Color(new Color(1f, 1f, 1f, 0.50073f));
		GL.Vertex3(-15.001098f, -0.9f, 2.458076f);
		GL.Vertex3(-15.001098f, -0.9f, 2.458076f);
		GL.Color(new Color(1f, 1f, 1f, 0.67728f));
		GL.Vertex3(-15.230785f, -0.9f, 2.469073f);
		GL.Vertex3(-15.230785f, -0.9f, 2.469073f);
		GL.Color(new Color(1f, 1f, 1f, 0.835609f));
		GL.Vertex3(-15.468141f, -0.9f, 2.484033f);
		GL.Vertex3(-15.468141f, -0.9f, 2.484033f);
		GL.Color(new Color(1f, 1f, 1f, 0.953134f));
		GL.Vertex3(-15.720969f, -0.9f, 2.505653f);
		GL.Vertex3(-15.720969f, -0.9f, 2.505653f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(-15.997075f, -0.9f, 2.53663f);
		GL.Vertex3(-15.997075f, -0.9f, 2.53663f);
		GL.Color(new Color(1f, 1f, 1f, 0.951798f));
		GL.Vertex3(-16.27609f, -0.9f, 2.576386f);
		GL.Vertex3(-16.27609f, -0.9f, 2.576386f);
		GL.Color(new Color(1f, 1f, 1f, 0.831118f));
		GL.Vertex3(-16.529713f, -0.9f, 2.620591f);
		GL.Vertex3(-16.529713f, -0.9f, 2.620591f);
		GL.Color(new Color(1f, 1f, 1f, 0.669051f));
		GL.Vertex3(-16.766388f, -0.9f, 2.667893f);
		GL.Vertex3(-16.766388f, -0.9f, 2.667893f);
		GL.Color(new Color(1f, 1f, 1f, 0.489276f));
		GL.Vertex3(-16.994564f, -0.9f, 2.716942f);
		GL.Vertex3(-16.994564f, -0.9f, 2.716942f);
		GL.Color(new Color(1f, 1f, 1f, 0.310864f));
		GL.Vertex3(-17.222689f, -0.9f, 2.766385f);
		GL.Vertex3(-17.222689f, -0.9f, 2.766385f);
		GL.Color(new Color(1f, 1f, 1f, 0.152963f));
		GL.Vertex3(-17.459208f, -0.9f, 2.814872f);
		GL.Vertex3(-17.459208f, -0.9f, 2.814872f);
		GL.Color(new Color(1f, 1f, 1f, 0.039302f));
		GL.Vertex3(-17.71257f, -0.9f, 2.861049f);
		GL.Vertex3(-17.71257f, -0.9f, 2.861049f);
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-17.991224f, -0.9f, 2.903567f);
		GL.Vertex3(-17.991224f, -0.9f, 2.903567f);
		GL.Color(new Color(1f, 1f, 1f, 0.042154f));
		GL.Vertex3(-18.269524f, -0.9f, 2.937695f);
		GL.Vertex3(-18.269524f, -0.9f, 2.937695f);
		GL.Color(new Color(1f, 1f, 1f, 0.157382f));
		GL.Vertex3(-18.524483f, -0.9f, 2.962156f);
		GL.Vertex3(-18.524483f, -0.9f, 2.962156f);
		GL.Color(new Color(1f, 1f, 1f, 0.315549f));
		GL.Vertex3(-18.763887f, -0.9f, 2.980145f);
		GL.Vertex3(-18.763887f, -0.9f, 2.980145f);
		GL.Color(new Color(1f, 1f, 1f, 0.493327f));
		GL.Vertex3(-18.99552f, -0.9f, 2.994853f);
		GL.Vertex3(-18.99552f, -0.9f, 2.994853f);
		GL.Color(new Color(1f, 1f, 1f, 0.671956f));
		GL.Vertex3(-19.227163f, -0.9f, 3.009476f);
		GL.Vertex3(-19.227163f, -0.9f, 3.009476f);
		GL.Color(new Color(1f, 1f, 1f, 0.832716f));
		GL.Vertex3(-19.466602f, -0.9f, 3.027207f);
		GL.Vertex3(-19.466602f, -0.9f, 3.027207f);
		GL.Color(new Color(1f, 1f, 1f, 0.952283f));
		GL.Vertex3(-19.72162f, -0.9f, 3.051238f);
		GL.Vertex3(-19.72162f, -0.9f, 3.051238f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		// The peak at exactly x = -20 is the midpoint of the run. From here on every 0 and 1 alpha
		// falls on an even x, while the earlier ones drift slightly, such as -17.991224 at the
		// third fade-out.
		GL.Vertex3(-20f, -0.9f, 3.084762f);
		GL.Vertex3(-20f, -0.9f, 3.084762f);
		GL.Color(new Color(1f, 1f, 1f, 0.951586f));
		GL.Vertex3(-20.279396f, -0.9f, 3.126287f);
		GL.Vertex3(-20.279396f, -0.9f, 3.126287f);
		GL.Color(new Color(1f, 1f, 1f, 0.830382f));
		GL.Vertex3(-20.533558f, -0.9f, 3.17089f);
		GL.Vertex3(-20.533558f, -0.9f, 3.17089f);
		GL.Color(new Color(1f, 1f, 1f, 0.667708f));
		GL.Vertex3(-20.770903f, -0.9f, 3.217499f);
		GL.Vertex3(-20.770903f, -0.9f, 3.217499f);
		GL.Color(new Color(1f, 1f, 1f, 0.487457f));
		GL.Vertex3(-20.99985f, -0.9f, 3.26504f);
		GL.Vertex3(-20.99985f, -0.9f, 3.26504f);
		GL.Color(new Color(1f, 1f, 1f, 0.308855f));
		GL.Vertex3(-21.228815f, -0.9f, 3.312439f);
		GL.Vertex3(-21.228815f, -0.9f, 3.312439f);
		GL.Color(new Color(1f, 1f, 1f, 0.151157f));
		GL.Vertex3(-21.466217f, -0.9f, 3.358623f);
		GL.Vertex3(-21.466217f, -0.9f, 3.358623f);
		GL.Color(new Color(1f, 1f, 1f, 0.03819f));
		GL.Vertex3(-21.720472f, -0.9f, 3.402518f);
		GL.Vertex3(-21.720472f, -0.9f, 3.402518f);
		GL.Color(new Color(1f, 1f, 1f, 0f));
		// Each 4-unit cycle has 16 segments, so the run from -10 to -30 has 80 segments (160
		// vertices). It forms five bright dashes centred on x = -12, -16, -20, -24 and -28.
		GL.Vertex3(-22f, -0.9f, 3.443051f);
		GL.Vertex3(-22f, -0.9f, 3.443051f);
		GL.Color(new Color(1f, 1f, 1f, 0.044946f));
		GL.Vertex3(-22.277094f, -0.9f, 3.475329f);
		GL.Vertex3(-22.277094f, -0.9f, 3.475329f);
		GL.Color(new Color(1f, 1f, 1f, 0.161638f));
		GL.Vertex3(-22.530895f, -0.9f, 3.498163f);
		GL.Vertex3(-22.530895f, -0.9f, 3.498163f);
		GL.Color(new Color(1f, 1f, 1f, 0.320066f));
		GL.Vertex3(-22.769178f, -0.9f, 3.514609f);
		GL.Vertex3(-22.769178f, -0.9f, 3.514609f);
		GL.Color(new Color(1f, 1f, 1f, 0.497258f));
		GL.Vertex3(-22.999722f, -0.9f, 3.527721f);
		GL.Vertex3(-22.999722f, -0.9f, 3.527721f);
		GL.Color(new Color(1f, 1f, 1f, 0.674791f));
		GL.Vertex3(-23.230299f, -0.9f, 3.540557f);
		GL.Vertex3(-23.230299f, -0.9f, 3.540557f);
		GL.Color(new Color(1f, 1f, 1f, 0.834275f));
		GL.Vertex3(-23.468687f, -0.9f, 3.556172f);
		GL.Vertex3(-23.468687f, -0.9f, 3.556172f);
		GL.Color(new Color(1f, 1f, 1f, 0.95275f));
		GL.Vertex3(-23.722662f, -0.9f, 3.577621f);
		GL.Vertex3(-23.722662f, -0.9f, 3.577621f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		GL.Vertex3(-24f, -0.9f, 3.607961f);
		GL.Vertex3(-24f, -0.9f, 3.607961f);
		GL.Color(new Color(1f, 1f, 1f, 0.951824f));
		GL.Vertex3(-24.279104f, -0.9f, 3.646542f);
		GL.Vertex3(-24.279104f, -0.9f, 3.646542f);
		GL.Color(new Color(1f, 1f, 1f, 0.831143f));
		GL.Vertex3(-24.53306f, -0.9f, 3.688924f);
		GL.Vertex3(-24.53306f, -0.9f, 3.688924f);
		GL.Color(new Color(1f, 1f, 1f, 0.669035f));
		GL.Vertex3(-24.770283f, -0.9f, 3.733535f);
		GL.Vertex3(-24.770283f, -0.9f, 3.733535f);
		GL.Color(new Color(1f, 1f, 1f, 0.489249f));
		GL.Vertex3(-24.99919f, -0.9f, 3.778801f);
		GL.Vertex3(-24.99919f, -0.9f, 3.778801f);
		GL.Color(new Color(1f, 1f, 1f, 0.310906f));
		GL.Vertex3(-25.228197f, -0.9f, 3.823148f);
		GL.Vertex3(-25.228197f, -0.9f, 3.823148f);
		GL.Color(new Color(1f, 1f, 1f, 0.153122f));
		GL.Vertex3(-25.465723f, -0.9f, 3.865005f);
		GL.Vertex3(-25.465723f, -0.9f, 3.865005f);
		GL.Color(new Color(1f, 1f, 1f, 0.039495f));
		GL.Vertex3(-25.720184f, -0.9f, 3.902797f);
		GL.Vertex3(-25.720184f, -0.9f, 3.902797f);
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-26f, -0.9f, 3.934952f);
		GL.Vertex3(-26f, -0.9f, 3.934952f);
		GL.Color(new Color(1f, 1f, 1f, 0.046481f));
		GL.Vertex3(-26.277199f, -0.9f, 3.957502f);
		GL.Vertex3(-26.277199f, -0.9f, 3.957502f);
		GL.Color(new Color(1f, 1f, 1f, 0.163833f));
		GL.Vertex3(-26.530884f, -0.9f, 3.970171f);
		GL.Vertex3(-26.530884f, -0.9f, 3.970171f);
		GL.Color(new Color(1f, 1f, 1f, 0.322302f));
		// Here the z steps flatten for a while (3.975838 to 3.977682 over about 0.46 units of x)
		// before the curve rises again toward its end.
		GL.Vertex3(-26.768927f, -0.9f, 3.975838f);
		GL.Vertex3(-26.768927f, -0.9f, 3.975838f);
		GL.Color(new Color(1f, 1f, 1f, 0.499172f));
		GL.Vertex3(-26.999199f, -0.9f, 3.977383f);
		GL.Vertex3(-26.999199f, -0.9f, 3.977383f);
		GL.Color(new Color(1f, 1f, 1f, 0.676188f));
		GL.Vertex3(-27.229572f, -0.9f, 3.977682f);
		GL.Vertex3(-27.229572f, -0.9f, 3.977682f);
		GL.Color(new Color(1f, 1f, 1f, 0.835069f));
		GL.Vertex3(-27.467916f, -0.9f, 3.979615f);
		GL.Vertex3(-27.467916f, -0.9f, 3.979615f);
		GL.Color(new Color(1f, 1f, 1f, 0.952999f));
		GL.Vertex3(-27.722101f, -0.9f, 3.986061f);
		GL.Vertex3(-27.722101f, -0.9f, 3.986061f);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		// This is the last full-alpha point, at x = -28 with z just under 4.
		GL.Vertex3(-28f, -0.9f, 3.999897f);
		GL.Vertex3(-28f, -0.9f, 3.999897f);
		GL.Color(new Color(1f, 1f, 1f, 0.952646f));
		GL.Vertex3(-28.278528f, -0.9f, 4.02069f);
		GL.Vertex3(-28.278528f, -0.9f, 4.02069f);
		GL.Color(new Color(1f, 1f, 1f, 0.833915f));
		GL.Vertex3(-28.532537f, -0.9f, 4.045024f);
		GL.Vertex3(-28.532537f, -0.9f, 4.045024f);
		GL.Color(new Color(1f, 1f, 1f, 0.674137f));
		GL.Vertex3(-28.770212f, -0.9f, 4.07152f);
		GL.Vertex3(-28.770212f, -0.9f, 4.07152f);
		GL.Color(new Color(1f, 1f, 1f, 0.496374f));
		GL.Vertex3(-28.999737f, -0.9f, 4.098798f);
		GL.Vertex3(-28.999737f, -0.9f, 4.098798f);
		GL.Color(new Color(1f, 1f, 1f, 0.319088f));
		GL.Vertex3(-29.229294f, -0.9f, 4.125481f);
		GL.Vertex3(-29.229294f, -0.9f, 4.125481f);
		GL.Color(new Color(1f, 1f, 1f, 0.160746f));
		GL.Vertex3(-29.467068f, -0.9f, 4.150189f);
		GL.Vertex3(-29.467068f, -0.9f, 4.150189f);
		GL.Color(new Color(1f, 1f, 1f, 0.04437f));
		GL.Vertex3(-29.721241f, -0.9f, 4.171544f);
		GL.Vertex3(-29.721241f, -0.9f, 4.171544f);
		// The closing alpha of 0 makes the line fade out at x = -30 just as it faded in at -10, so
		// both ends are invisible.
		GL.Color(new Color(1f, 1f, 1f, 0f));
		GL.Vertex3(-30f, -0.9f, 4.188167f);
		// Closes the line list; only the vertices between Begin and End are drawn by this call.
		GL.End();
	}
}
