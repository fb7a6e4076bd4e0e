/// <summary>
/// Draws two fixed white polylines as GL line-list segments and returns constant corner points as
/// overrides of Line members. OnDrawLines opens one GL.LINES batch, sets the colour once, then
/// sends 336 literal vertices. The first 168 trace a path at y = -1 and the next 168 a path at y =
/// 1, both running from x near -10 to x near -31 while z falls from about 0.27 to about -1.8.
/// Consecutive vertices are taken in pairs, so each interior point is sent twice to chain the
/// segments end to end. GetMinPoint and GetMaxPoint return literals that share no state with the
/// drawing code, so editing a vertex leaves them unchanged.
/// </summary>
public class ElkhornMineSpokeDSlopeMarkerLines : Line
{
	/// <summary>
	/// Returns a literal whose parts come from the drawn vertices. y = -1.000001 is the lowest y
	/// used, on the lower path from x ≈ -17.997 onward. z = -1.811674 is the smallest z of either
	/// path, at the lower path's last vertex. x = -10.00087 is the lower path's first x. Because
	/// nothing recomputes this value, moving any vertex in OnDrawLines means checking it by hand.
	/// </summary>
	public override UnityEngine.Vector3 GetMinPoint()
	{
		return new UnityEngine.Vector3(-10.00087f, -1.000001f, -1.811674f);
	}

	/// <summary>
	/// Counterpart of GetMinPoint. y = 1 is the upper path's constant height. z = 0.269209 is the
	/// largest z of either path, at the lower path's first vertex, above the upper path's starting
	/// z of 0.252293. x = -30.999979 is the lower path's last x. Like GetMinPoint, it stays the
	/// same when the vertex list changes.
	/// </summary>
	public override UnityEngine.Vector3 GetMaxPoint()
	{
		return new UnityEngine.Vector3(-30.999979f, 1f, 0.269209f);
	}

	/// <summary>
	/// Emits immediate-mode geometry only and makes no matrix or material calls, so the vertices
	/// are used in whatever space, and with whatever pass, is active when it runs. The body is one
	/// Begin/End block of literal coordinates with no branches, so every call sends the same 336
	/// vertices in the same order.
	/// </summary>
	public override void OnDrawLines()
	{
		// Mode 1 is GL.LINES, a list of independent segments: vertices are consumed in pairs, with
		// vertex 2k and vertex 2k+1 forming segment k. That is why each shared point appears twice
		// below. Under GL.LINE_STRIP the duplicates would become zero-length segments, and the
		// jump from the lower path to the upper one would be drawn as an extra connecting line.
		UnityEngine.GL.Begin(1);
		// Set once before the first vertex and never changed, so all 336 vertices, and therefore
		// both paths, are opaque white. Giving part of a path another colour would need a further
		// GL.Color call before the first vertex that should differ.
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
		// Lower path: 168 vertices (84 segments) at y = -1. x decreases from -10.00087 to
		// -30.999979, and z decreases at every step, from 0.269209 to -1.811674. Example: this
		// pair draws the first segment from (-10.00087, -1, 0.269209) to (-10.269711, -1,
		// 0.259163), a run of about 0.269 in x with a 0.010 drop in z.
		UnityEngine.GL.Vertex3(-10.00087f, -1f, 0.269209f);
		UnityEngine.GL.Vertex3(-10.269711f, -1f, 0.259163f);
		// The repeated point opens the next pair, so segment two starts exactly where segment one
		// ended. Deleting one copy without its partner would shift every later pair by one vertex,
		// and from there on segments would bridge the gaps between points instead of following the
		// path.
		UnityEngine.GL.Vertex3(-10.269711f, -1f, 0.259163f);
		UnityEngine.GL.Vertex3(-10.505633f, -1f, 0.243591f);
		UnityEngine.GL.Vertex3(-10.505633f, -1f, 0.243591f);
		UnityEngine.GL.Vertex3(-10.740736f, -1f, 0.224624f);
		UnityEngine.GL.Vertex3(-10.740736f, -1f, 0.224624f);
		// Steps in x cycle roughly 0.27, 0.23, 0.23, 0.27, so about four points fall in each unit
		// of x and a point lands within about 0.011 of each whole number. Examples are -11.007804
		// here, and -12.010775 and -13.008291 further on.
		UnityEngine.GL.Vertex3(-11.007804f, -1f, 0.204326f);
		UnityEngine.GL.Vertex3(-11.007804f, -1f, 0.204326f);
		UnityEngine.GL.Vertex3(-11.275022f, -1f, 0.184243f);
		UnityEngine.GL.Vertex3(-11.275022f, -1f, 0.184243f);
		UnityEngine.GL.Vertex3(-11.509807f, -1f, 0.164922f);
		UnityEngine.GL.Vertex3(-11.509807f, -1f, 0.164922f);
		UnityEngine.GL.Vertex3(-11.744211f, -1f, 0.146884f);
		UnityEngine.GL.Vertex3(-11.744211f, -1f, 0.146884f);
		UnityEngine.GL.Vertex3(-12.010775f, -1f, 0.130602f);
		UnityEngine.GL.Vertex3(-12.010775f, -1f, 0.130602f);
		UnityEngine.GL.Vertex3(-12.275237f, -1f, 0.120283f);
		UnityEngine.GL.Vertex3(-12.275237f, -1f, 0.120283f);
		UnityEngine.GL.Vertex3(-12.508319f, -1f, 0.115665f);
		UnityEngine.GL.Vertex3(-12.508319f, -1f, 0.115665f);
		UnityEngine.GL.Vertex3(-12.742177f, -1f, 0.110928f);
		UnityEngine.GL.Vertex3(-12.742177f, -1f, 0.110928f);
		UnityEngine.GL.Vertex3(-13.008291f, -1f, 0.10024f);
		UnityEngine.GL.Vertex3(-13.008291f, -1f, 0.10024f);
		UnityEngine.GL.Vertex3(-13.274468f, -1f, 0.083586f);
		UnityEngine.GL.Vertex3(-13.274468f, -1f, 0.083586f);
		UnityEngine.GL.Vertex3(-13.508049f, -1f, 0.065123f);
		UnityEngine.GL.Vertex3(-13.508049f, -1f, 0.065123f);
		UnityEngine.GL.Vertex3(-13.74109f, -1f, 0.045209f);
		UnityEngine.GL.Vertex3(-13.74109f, -1f, 0.045209f);
		UnityEngine.GL.Vertex3(-14.005869f, -1f, 0.024173f);
		UnityEngine.GL.Vertex3(-14.005869f, -1f, 0.024173f);
		UnityEngine.GL.Vertex3(-14.271205f, -1f, 0.006087f);
		UnityEngine.GL.Vertex3(-14.271205f, -1f, 0.006087f);
		UnityEngine.GL.Vertex3(-14.504936f, -1f, -0.008469f);
		UnityEngine.GL.Vertex3(-14.504936f, -1f, -0.008469f);
		UnityEngine.GL.Vertex3(-14.738983f, -1f, -0.0245f);
		UnityEngine.GL.Vertex3(-14.738983f, -1f, -0.0245f);
		UnityEngine.GL.Vertex3(-15.004912f, -1f, -0.046992f);
		UnityEngine.GL.Vertex3(-15.004912f, -1f, -0.046992f);
		UnityEngine.GL.Vertex3(-15.270885f, -1f, -0.073476f);
		UnityEngine.GL.Vertex3(-15.270885f, -1f, -0.073476f);
		UnityEngine.GL.Vertex3(-15.504435f, -1f, -0.099844f);
		UnityEngine.GL.Vertex3(-15.504435f, -1f, -0.099844f);
		UnityEngine.GL.Vertex3(-15.737533f, -1f, -0.12875f);
		UnityEngine.GL.Vertex3(-15.737533f, -1f, -0.12875f);
		// The slope in z is not constant. Between x = -16.002245 and -17.001429, z drops from
		// -0.162856 to -0.304798, about 0.142 per unit of x. Between x = -10.00087 and -11.007804
		// it drops only about 0.065 per unit.
		UnityEngine.GL.Vertex3(-16.002245f, -1f, -0.162856f);
		UnityEngine.GL.Vertex3(-16.002245f, -1f, -0.162856f);
		UnityEngine.GL.Vertex3(-16.268389f, -1f, -0.197934f);
		UnityEngine.GL.Vertex3(-16.268389f, -1f, -0.197934f);
		UnityEngine.GL.Vertex3(-16.502314f, -1f, -0.23041f);
		UnityEngine.GL.Vertex3(-16.502314f, -1f, -0.23041f);
		UnityEngine.GL.Vertex3(-16.735958f, -1f, -0.26459f);
		UnityEngine.GL.Vertex3(-16.735958f, -1f, -0.26459f);
		UnityEngine.GL.Vertex3(-17.001429f, -1f, -0.304798f);
		UnityEngine.GL.Vertex3(-17.001429f, -1f, -0.304798f);
		UnityEngine.GL.Vertex3(-17.26692f, -1f, -0.346952f);
		UnityEngine.GL.Vertex3(-17.26692f, -1f, -0.346952f);
		UnityEngine.GL.Vertex3(-17.499956f, -1f, -0.386083f);
		UnityEngine.GL.Vertex3(-17.499956f, -1f, -0.386083f);
		UnityEngine.GL.Vertex3(-17.732637f, -1f, -0.425344f);
		UnityEngine.GL.Vertex3(-17.732637f, -1f, -0.425344f);
		// From here to the end of the lower path y is -1.000001 instead of -1. This 0.000001 drop
		// is where GetMinPoint's y value comes from.
		UnityEngine.GL.Vertex3(-17.997366f, -1.000001f, -0.467941f);
		UnityEngine.GL.Vertex3(-17.997366f, -1.000001f, -0.467941f);
		UnityEngine.GL.Vertex3(-18.263836f, -1.000001f, -0.507874f);
		UnityEngine.GL.Vertex3(-18.263836f, -1.000001f, -0.507874f);
		UnityEngine.GL.Vertex3(-18.498621f, -1.000001f, -0.541182f);
		UnityEngine.GL.Vertex3(-18.498621f, -1.000001f, -0.541182f);
		UnityEngine.GL.Vertex3(-18.73371f, -1.000001f, -0.574807f);
		UnityEngine.GL.Vertex3(-18.73371f, -1.000001f, -0.574807f);
		UnityEngine.GL.Vertex3(-19.001005f, -1.000001f, -0.615683f);
		UnityEngine.GL.Vertex3(-19.001005f, -1.000001f, -0.615683f);
		UnityEngine.GL.Vertex3(-19.269173f, -1.000001f, -0.662154f);
		UnityEngine.GL.Vertex3(-19.269173f, -1.000001f, -0.662154f);
		UnityEngine.GL.Vertex3(-19.503862f, -1.000001f, -0.706809f);
		UnityEngine.GL.Vertex3(-19.503862f, -1.000001f, -0.706809f);
		UnityEngine.GL.Vertex3(-19.737917f, -1.000001f, -0.748852f);
		UnityEngine.GL.Vertex3(-19.737917f, -1.000001f, -0.748852f);
		UnityEngine.GL.Vertex3(-20.005056f, -1.000001f, -0.787681f);
		UnityEngine.GL.Vertex3(-20.005056f, -1.000001f, -0.787681f);
		UnityEngine.GL.Vertex3(-20.26896f, -1.000001f, -0.816592f);
		UnityEngine.GL.Vertex3(-20.26896f, -1.000001f, -0.816592f);
		UnityEngine.GL.Vertex3(-20.50197f, -1.000001f, -0.835054f);
		UnityEngine.GL.Vertex3(-20.50197f, -1.000001f, -0.835054f);
		UnityEngine.GL.Vertex3(-20.736025f, -1.000001f, -0.849846f);
		UnityEngine.GL.Vertex3(-20.736025f, -1.000001f, -0.849846f);
		UnityEngine.GL.Vertex3(-21.002321f, -1.000001f, -0.867713f);
		UnityEngine.GL.Vertex3(-21.002321f, -1.000001f, -0.867713f);
		UnityEngine.GL.Vertex3(-21.268242f, -1.000001f, -0.884253f);
		UnityEngine.GL.Vertex3(-21.268242f, -1.000001f, -0.884253f);
		UnityEngine.GL.Vertex3(-21.502619f, -1.000001f, -0.895839f);
		UnityEngine.GL.Vertex3(-21.502619f, -1.000001f, -0.895839f);
		UnityEngine.GL.Vertex3(-21.737635f, -1.000001f, -0.910324f);
		UnityEngine.GL.Vertex3(-21.737635f, -1.000001f, -0.910324f);
		UnityEngine.GL.Vertex3(-22.004484f, -1.000001f, -0.935532f);
		UnityEngine.GL.Vertex3(-22.004484f, -1.000001f, -0.935532f);
		UnityEngine.GL.Vertex3(-22.273016f, -1.000001f, -0.970773f);
		UnityEngine.GL.Vertex3(-22.273016f, -1.000001f, -0.970773f);
		UnityEngine.GL.Vertex3(-22.507816f, -1.000001f, -1.009269f);
		UnityEngine.GL.Vertex3(-22.507816f, -1.000001f, -1.009269f);
		UnityEngine.GL.Vertex3(-22.741362f, -1.000001f, -1.050732f);
		UnityEngine.GL.Vertex3(-22.741362f, -1.000001f, -1.050732f);
		// Mid-path sample: between x = -22.004484 and -23.006939, z goes from -0.935532 to
		// -1.095035. That is a drop of about 0.16 per unit of x, steeper than the 0.068 per unit
		// seen between x = -21.002321 and -22.004484.
		UnityEngine.GL.Vertex3(-23.006939f, -1.000001f, -1.095035f);
		UnityEngine.GL.Vertex3(-23.006939f, -1.000001f, -1.095035f);
		UnityEngine.GL.Vertex3(-23.27251f, -1.000001f, -1.137348f);
		UnityEngine.GL.Vertex3(-23.27251f, -1.000001f, -1.137348f);
		UnityEngine.GL.Vertex3(-23.505964f, -1.000001f, -1.174966f);
		UnityEngine.GL.Vertex3(-23.505964f, -1.000001f, -1.174966f);
		UnityEngine.GL.Vertex3(-23.73936f, -1.000001f, -1.210798f);
		UnityEngine.GL.Vertex3(-23.73936f, -1.000001f, -1.210798f);
		UnityEngine.GL.Vertex3(-24.005215f, -1.000001f, -1.247829f);
		UnityEngine.GL.Vertex3(-24.005215f, -1.000001f, -1.247829f);
		UnityEngine.GL.Vertex3(-24.269978f, -1.000001f, -1.280592f);
		UnityEngine.GL.Vertex3(-24.269978f, -1.000001f, -1.280592f);
		UnityEngine.GL.Vertex3(-24.503307f, -1.000001f, -1.306024f);
		UnityEngine.GL.Vertex3(-24.503307f, -1.000001f, -1.306024f);
		UnityEngine.GL.Vertex3(-24.737188f, -1.000001f, -1.330006f);
		UnityEngine.GL.Vertex3(-24.737188f, -1.000001f, -1.330006f);
		UnityEngine.GL.Vertex3(-25.00332f, -1.000001f, -1.358394f);
		UnityEngine.GL.Vertex3(-25.00332f, -1.000001f, -1.358394f);
		UnityEngine.GL.Vertex3(-25.269793f, -1.000001f, -1.388901f);
		UnityEngine.GL.Vertex3(-25.269793f, -1.000001f, -1.388901f);
		UnityEngine.GL.Vertex3(-25.503813f, -1.000001f, -1.416423f);
		UnityEngine.GL.Vertex3(-25.503813f, -1.000001f, -1.416423f);
		UnityEngine.GL.Vertex3(-25.737669f, -1.000001f, -1.442814f);
		UnityEngine.GL.Vertex3(-25.737669f, -1.000001f, -1.442814f);
		UnityEngine.GL.Vertex3(-26.003843f, -1.000001f, -1.46995f);
		UnityEngine.GL.Vertex3(-26.003843f, -1.000001f, -1.46995f);
		UnityEngine.GL.Vertex3(-26.269102f, -1.000001f, -1.49411f);
		UnityEngine.GL.Vertex3(-26.269102f, -1.000001f, -1.49411f);
		UnityEngine.GL.Vertex3(-26.502594f, -1.000001f, -1.513068f);
		UnityEngine.GL.Vertex3(-26.502594f, -1.000001f, -1.513068f);
		UnityEngine.GL.Vertex3(-26.736397f, -1.000001f, -1.530563f);
		UnityEngine.GL.Vertex3(-26.736397f, -1.000001f, -1.530563f);
		UnityEngine.GL.Vertex3(-27.002317f, -1.000001f, -1.550314f);
		UnityEngine.GL.Vertex3(-27.002317f, -1.000001f, -1.550314f);
		UnityEngine.GL.Vertex3(-27.268291f, -1.000001f, -1.568486f);
		UnityEngine.GL.Vertex3(-27.268291f, -1.000001f, -1.568486f);
		UnityEngine.GL.Vertex3(-27.502535f, -1.000001f, -1.582557f);
		UnityEngine.GL.Vertex3(-27.502535f, -1.000001f, -1.582557f);
		UnityEngine.GL.Vertex3(-27.737192f, -1.000001f, -1.598222f);
		UnityEngine.GL.Vertex3(-27.737192f, -1.000001f, -1.598222f);
		UnityEngine.GL.Vertex3(-28.003979f, -1.000001f, -1.621159f);
		UnityEngine.GL.Vertex3(-28.003979f, -1.000001f, -1.621159f);
		UnityEngine.GL.Vertex3(-28.271164f, -1.000001f, -1.651623f);
		UnityEngine.GL.Vertex3(-28.271164f, -1.000001f, -1.651623f);
		UnityEngine.GL.Vertex3(-28.50501f, -1.000001f, -1.684072f);
		UnityEngine.GL.Vertex3(-28.50501f, -1.000001f, -1.684072f);
		UnityEngine.GL.Vertex3(-28.737867f, -1.000001f, -1.715856f);
		UnityEngine.GL.Vertex3(-28.737867f, -1.000001f, -1.715856f);
		UnityEngine.GL.Vertex3(-29.003086f, -1.000001f, -1.7445f);
		UnityEngine.GL.Vertex3(-29.003086f, -1.000001f, -1.7445f);
		UnityEngine.GL.Vertex3(-29.267967f, -1.000001f, -1.766124f);
		UnityEngine.GL.Vertex3(-29.267967f, -1.000001f, -1.766124f);
		UnityEngine.GL.Vertex3(-29.501297f, -1.000001f, -1.780702f);
		UnityEngine.GL.Vertex3(-29.501297f, -1.000001f, -1.780702f);
		UnityEngine.GL.Vertex3(-29.735067f, -1.000001f, -1.791209f);
		UnityEngine.GL.Vertex3(-29.735067f, -1.000001f, -1.791209f);
		// Near its end the lower path flattens. From x = -30.001207 to -30.999979, z changes only
		// from -1.800621 to -1.811674, about 0.011 per unit of x.
		UnityEngine.GL.Vertex3(-30.001207f, -1.000001f, -1.800621f);
		UnityEngine.GL.Vertex3(-30.001207f, -1.000001f, -1.800621f);
		UnityEngine.GL.Vertex3(-30.266605f, -1.000001f, -1.807267f);
		UnityEngine.GL.Vertex3(-30.266605f, -1.000001f, -1.807267f);
		UnityEngine.GL.Vertex3(-30.500061f, -1.000001f, -1.809439f);
		UnityEngine.GL.Vertex3(-30.500061f, -1.000001f, -1.809439f);
		UnityEngine.GL.Vertex3(-30.733952f, -1.000001f, -1.809966f);
		UnityEngine.GL.Vertex3(-30.733952f, -1.000001f, -1.809966f);
		// Last vertex of the lower path. It completes pair 84, so the count sent so far is even
		// and the next vertex begins a fresh pair.
		UnityEngine.GL.Vertex3(-30.999979f, -1.000001f, -1.811674f);
		// Upper path: 168 vertices (84 segments) at y = 1, from (-10.000956, 1, 0.252293) to
		// (-30.999714, 1, -1.703644). Because pairing restarts here, no segment joins the lower
		// path's last vertex to this one, so the two paths stay separate and 2 units apart in y.
		UnityEngine.GL.Vertex3(-10.000956f, 1f, 0.252293f);
		UnityEngine.GL.Vertex3(-10.269568f, 1f, 0.241953f);
		UnityEngine.GL.Vertex3(-10.269568f, 1f, 0.241953f);
		UnityEngine.GL.Vertex3(-10.505257f, 1f, 0.226577f);
		UnityEngine.GL.Vertex3(-10.505257f, 1f, 0.226577f);
		UnityEngine.GL.Vertex3(-10.740119f, 1f, 0.20882f);
		UnityEngine.GL.Vertex3(-10.740119f, 1f, 0.20882f);
		UnityEngine.GL.Vertex3(-11.007026f, 1f, 0.191269f);
		UnityEngine.GL.Vertex3(-11.007026f, 1f, 0.191269f);
		UnityEngine.GL.Vertex3(-11.274056f, 1f, 0.175114f);
		UnityEngine.GL.Vertex3(-11.274056f, 1f, 0.175114f);
		UnityEngine.GL.Vertex3(-11.508755f, 1f, 0.160417f);
		UnityEngine.GL.Vertex3(-11.508755f, 1f, 0.160417f);
		UnityEngine.GL.Vertex3(-11.743139f, 1f, 0.148059f);
		UnityEngine.GL.Vertex3(-11.743139f, 1f, 0.148059f);
		UnityEngine.GL.Vertex3(-12.009596f, 1f, 0.138888f);
		UnityEngine.GL.Vertex3(-12.009596f, 1f, 0.138888f);
		// Unlike the lower path, z here does not fall at every step. It bottoms at 0.137139 at x =
		// -12.27404, rises to 0.145446 at x = -12.741369, then falls again. Over the same x range
		// the lower path keeps falling, from 0.120283 to 0.110928.
		UnityEngine.GL.Vertex3(-12.27404f, 1f, 0.137139f);
		UnityEngine.GL.Vertex3(-12.27404f, 1f, 0.137139f);
		UnityEngine.GL.Vertex3(-12.507141f, 1f, 0.141675f);
		UnityEngine.GL.Vertex3(-12.507141f, 1f, 0.141675f);
		UnityEngine.GL.Vertex3(-12.741369f, 1f, 0.145446f);
		UnityEngine.GL.Vertex3(-12.741369f, 1f, 0.145446f);
		UnityEngine.GL.Vertex3(-13.00806f, 1f, 0.141344f);
		UnityEngine.GL.Vertex3(-13.00806f, 1f, 0.141344f);
		UnityEngine.GL.Vertex3(-13.27457f, 1f, 0.12909f);
		UnityEngine.GL.Vertex3(-13.27457f, 1f, 0.12909f);
		UnityEngine.GL.Vertex3(-13.508525f, 1f, 0.112957f);
		UnityEngine.GL.Vertex3(-13.508525f, 1f, 0.112957f);
		UnityEngine.GL.Vertex3(-13.741882f, 1f, 0.092664f);
		UnityEngine.GL.Vertex3(-13.741882f, 1f, 0.092664f);
		UnityEngine.GL.Vertex3(-14.00666f, 1f, 0.067921f);
		UnityEngine.GL.Vertex3(-14.00666f, 1f, 0.067921f);
		UnityEngine.GL.Vertex3(-14.273109f, 1f, 0.042831f);
		UnityEngine.GL.Vertex3(-14.273109f, 1f, 0.042831f);
		UnityEngine.GL.Vertex3(-14.507557f, 1f, 0.018878f);
		UnityEngine.GL.Vertex3(-14.507557f, 1f, 0.018878f);
		UnityEngine.GL.Vertex3(-14.741767f, 1f, -0.008692f);
		UnityEngine.GL.Vertex3(-14.741767f, 1f, -0.008692f);
		UnityEngine.GL.Vertex3(-15.007569f, 1f, -0.044636f);
		UnityEngine.GL.Vertex3(-15.007569f, 1f, -0.044636f);
		UnityEngine.GL.Vertex3(-15.273909f, 1f, -0.086858f);
		UnityEngine.GL.Vertex3(-15.273909f, 1f, -0.086858f);
		UnityEngine.GL.Vertex3(-15.506924f, 1f, -0.129653f);
		UnityEngine.GL.Vertex3(-15.506924f, 1f, -0.129653f);
		UnityEngine.GL.Vertex3(-15.738971f, 1f, -0.173037f);
		UnityEngine.GL.Vertex3(-15.738971f, 1f, -0.173037f);
		UnityEngine.GL.Vertex3(-16.003218f, 1f, -0.2172f);
		UnityEngine.GL.Vertex3(-16.003218f, 1f, -0.2172f);
		UnityEngine.GL.Vertex3(-16.267273f, 1f, -0.255141f);
		UnityEngine.GL.Vertex3(-16.267273f, 1f, -0.255141f);
		UnityEngine.GL.Vertex3(-16.500263f, 1f, -0.284995f);
		UnityEngine.GL.Vertex3(-16.500263f, 1f, -0.284995f);
		UnityEngine.GL.Vertex3(-16.733864f, 1f, -0.314091f);
		UnityEngine.GL.Vertex3(-16.733864f, 1f, -0.314091f);
		// At x ≈ -17 the upper path's z (-0.349739) is below the lower path's (-0.304798). At x ≈
		// -12.27 it was above (0.137139 against 0.120283). Seen along y, the two paths therefore
		// cross rather than keeping a fixed z offset.
		UnityEngine.GL.Vertex3(-16.99947f, 1f, -0.349739f);
		UnityEngine.GL.Vertex3(-16.99947f, 1f, -0.349739f);
		UnityEngine.GL.Vertex3(-17.265331f, 1f, -0.388718f);
		UnityEngine.GL.Vertex3(-17.265331f, 1f, -0.388718f);
		UnityEngine.GL.Vertex3(-17.498665f, 1f, -0.424688f);
		UnityEngine.GL.Vertex3(-17.498665f, 1f, -0.424688f);
		UnityEngine.GL.Vertex3(-17.731707f, 1f, -0.46063f);
		UnityEngine.GL.Vertex3(-17.731707f, 1f, -0.46063f);
		UnityEngine.GL.Vertex3(-17.99683f, 1f, -0.499546f);
		UnityEngine.GL.Vertex3(-17.99683f, 1f, -0.499546f);
		UnityEngine.GL.Vertex3(-18.2636f, 1f, -0.535901f);
		UnityEngine.GL.Vertex3(-18.2636f, 1f, -0.535901f);
		UnityEngine.GL.Vertex3(-18.498608f, 1f, -0.566063f);
		UnityEngine.GL.Vertex3(-18.498608f, 1f, -0.566063f);
		UnityEngine.GL.Vertex3(-18.733923f, 1f, -0.596491f);
		UnityEngine.GL.Vertex3(-18.733923f, 1f, -0.596491f);
		UnityEngine.GL.Vertex3(-19.001383f, 1f, -0.633618f);
		UnityEngine.GL.Vertex3(-19.001383f, 1f, -0.633618f);
		UnityEngine.GL.Vertex3(-19.269226f, 1f, -0.674119f);
		UnityEngine.GL.Vertex3(-19.269226f, 1f, -0.674119f);
		UnityEngine.GL.Vertex3(-19.504232f, 1f, -0.711947f);
		UnityEngine.GL.Vertex3(-19.504232f, 1f, -0.711947f);
		UnityEngine.GL.Vertex3(-19.738863f, 1f, -0.749867f);
		UnityEngine.GL.Vertex3(-19.738863f, 1f, -0.749867f);
		UnityEngine.GL.Vertex3(-20.005907f, 1f, -0.790698f);
		UnityEngine.GL.Vertex3(-20.005907f, 1f, -0.790698f);
		UnityEngine.GL.Vertex3(-20.271374f, 1f, -0.829393f);
		UnityEngine.GL.Vertex3(-20.271374f, 1f, -0.829393f);
		UnityEngine.GL.Vertex3(-20.504936f, 1f, -0.862409f);
		UnityEngine.GL.Vertex3(-20.504936f, 1f, -0.862409f);
		UnityEngine.GL.Vertex3(-20.738667f, 1f, -0.89391f);
		UnityEngine.GL.Vertex3(-20.738667f, 1f, -0.89391f);
		UnityEngine.GL.Vertex3(-21.00468f, 1f, -0.928069f);
		UnityEngine.GL.Vertex3(-21.00468f, 1f, -0.928069f);
		UnityEngine.GL.Vertex3(-21.270267f, 1f, -0.959836f);
		UnityEngine.GL.Vertex3(-21.270267f, 1f, -0.959836f);
		UnityEngine.GL.Vertex3(-21.504189f, 1f, -0.985531f);
		UnityEngine.GL.Vertex3(-21.504189f, 1f, -0.985531f);
		UnityEngine.GL.Vertex3(-21.73849f, 1f, -1.011095f);
		UnityEngine.GL.Vertex3(-21.73849f, 1f, -1.011095f);
		UnityEngine.GL.Vertex3(-22.004847f, 1f, -1.042429f);
		UnityEngine.GL.Vertex3(-22.004847f, 1f, -1.042429f);
		UnityEngine.GL.Vertex3(-22.271347f, 1f, -1.07615f);
		UnityEngine.GL.Vertex3(-22.271347f, 1f, -1.07615f);
		UnityEngine.GL.Vertex3(-22.505442f, 1f, -1.107171f);
		UnityEngine.GL.Vertex3(-22.505442f, 1f, -1.107171f);
		UnityEngine.GL.Vertex3(-22.739311f, 1f, -1.139014f);
		UnityEngine.GL.Vertex3(-22.739311f, 1f, -1.139014f);
		UnityEngine.GL.Vertex3(-23.005184f, 1f, -1.175213f);
		UnityEngine.GL.Vertex3(-23.005184f, 1f, -1.175213f);
		UnityEngine.GL.Vertex3(-23.271376f, 1f, -1.211342f);
		UnityEngine.GL.Vertex3(-23.271376f, 1f, -1.211342f);
		UnityEngine.GL.Vertex3(-23.50544f, 1f, -1.243429f);
		UnityEngine.GL.Vertex3(-23.50544f, 1f, -1.243429f);
		UnityEngine.GL.Vertex3(-23.73945f, 1f, -1.275819f);
		UnityEngine.GL.Vertex3(-23.73945f, 1f, -1.275819f);
		UnityEngine.GL.Vertex3(-24.005634f, 1f, -1.312879f);
		UnityEngine.GL.Vertex3(-24.005634f, 1f, -1.312879f);
		UnityEngine.GL.Vertex3(-24.271427f, 1f, -1.351501f);
		UnityEngine.GL.Vertex3(-24.271427f, 1f, -1.351501f);
		UnityEngine.GL.Vertex3(-24.504736f, 1f, -1.386788f);
		UnityEngine.GL.Vertex3(-24.504736f, 1f, -1.386788f);
		UnityEngine.GL.Vertex3(-24.737797f, 1f, -1.420328f);
		UnityEngine.GL.Vertex3(-24.737797f, 1f, -1.420328f);
		UnityEngine.GL.Vertex3(-25.003323f, 1f, -1.453789f);
		UnityEngine.GL.Vertex3(-25.003323f, 1f, -1.453789f);
		UnityEngine.GL.Vertex3(-25.268625f, 1f, -1.482735f);
		UnityEngine.GL.Vertex3(-25.268625f, 1f, -1.482735f);
		UnityEngine.GL.Vertex3(-25.50231f, 1f, -1.504695f);
		UnityEngine.GL.Vertex3(-25.50231f, 1f, -1.504695f);
		UnityEngine.GL.Vertex3(-25.736479f, 1f, -1.52397f);
		UnityEngine.GL.Vertex3(-25.736479f, 1f, -1.52397f);
		UnityEngine.GL.Vertex3(-26.003162f, 1f, -1.544855f);
		UnityEngine.GL.Vertex3(-26.003162f, 1f, -1.544855f);
		UnityEngine.GL.Vertex3(-26.268774f, 1f, -1.566175f);
		UnityEngine.GL.Vertex3(-26.268774f, 1f, -1.566175f);
		UnityEngine.GL.Vertex3(-26.50211f, 1f, -1.584197f);
		UnityEngine.GL.Vertex3(-26.50211f, 1f, -1.584197f);
		UnityEngine.GL.Vertex3(-26.73531f, 1f, -1.599116f);
		UnityEngine.GL.Vertex3(-26.73531f, 1f, -1.599116f);
		UnityEngine.GL.Vertex3(-27.000591f, 1f, -1.611136f);
		UnityEngine.GL.Vertex3(-27.000591f, 1f, -1.611136f);
		UnityEngine.GL.Vertex3(-27.265724f, 1f, -1.616308f);
		UnityEngine.GL.Vertex3(-27.265724f, 1f, -1.616308f);
		// Another local rise: z reaches -1.616308 at x = -27.265724, climbs back to -1.613124 at x
		// = -27.734, then drops again to -1.617601 at x = -28.001263.
		UnityEngine.GL.Vertex3(-27.499357f, 1f, -1.614839f);
		UnityEngine.GL.Vertex3(-27.499357f, 1f, -1.614839f);
		UnityEngine.GL.Vertex3(-27.734f, 1f, -1.613124f);
		UnityEngine.GL.Vertex3(-27.734f, 1f, -1.613124f);
		UnityEngine.GL.Vertex3(-28.001263f, 1f, -1.617601f);
		UnityEngine.GL.Vertex3(-28.001263f, 1f, -1.617601f);
		UnityEngine.GL.Vertex3(-28.268444f, 1f, -1.630015f);
		UnityEngine.GL.Vertex3(-28.268444f, 1f, -1.630015f);
		UnityEngine.GL.Vertex3(-28.502743f, 1f, -1.645944f);
		UnityEngine.GL.Vertex3(-28.502743f, 1f, -1.645944f);
		UnityEngine.GL.Vertex3(-28.736265f, 1f, -1.662617f);
		UnityEngine.GL.Vertex3(-28.736265f, 1f, -1.662617f);
		UnityEngine.GL.Vertex3(-29.001724f, 1f, -1.677325f);
		UnityEngine.GL.Vertex3(-29.001724f, 1f, -1.677325f);
		UnityEngine.GL.Vertex3(-29.267267f, 1f, -1.688193f);
		UnityEngine.GL.Vertex3(-29.267267f, 1f, -1.688193f);
		UnityEngine.GL.Vertex3(-29.500887f, 1f, -1.695822f);
		UnityEngine.GL.Vertex3(-29.500887f, 1f, -1.695822f);
		UnityEngine.GL.Vertex3(-29.734585f, 1f, -1.70121f);
		UnityEngine.GL.Vertex3(-29.734585f, 1f, -1.70121f);
		UnityEngine.GL.Vertex3(-30.000462f, 1f, -1.705355f);
		UnityEngine.GL.Vertex3(-30.000462f, 1f, -1.705355f);
		UnityEngine.GL.Vertex3(-30.26612f, 1f, -1.707349f);
		UnityEngine.GL.Vertex3(-30.26612f, 1f, -1.707349f);
		// Over the last four points z rises from -1.707349 to -1.703644. The upper path therefore
		// ends 0.10803 above the lower path's final z of -1.811674, so the smallest z in
		// GetMinPoint comes from the lower path and not from this end.
		UnityEngine.GL.Vertex3(-30.499758f, 1f, -1.706677f);
		UnityEngine.GL.Vertex3(-30.499758f, 1f, -1.706677f);
		UnityEngine.GL.Vertex3(-30.733665f, 1f, -1.704916f);
		UnityEngine.GL.Vertex3(-30.733665f, 1f, -1.704916f);
		UnityEngine.GL.Vertex3(-30.999714f, 1f, -1.703644f);
		// Closes the single batch opened by GL.Begin. Vertices added to either path must come in
		// pairs, keeping the total even (now 336), so that the pairing of every later vertex, and
		// the gap between the two paths, stays as it is.
		UnityEngine.GL.End();
	}
}
