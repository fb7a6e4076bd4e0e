/// <summary>
/// Draws a fixed white wireframe of twelve polylines through Unity's immediate-mode GL API, and
/// returns two constant corner vectors whose components match extremes of those vertices. The
/// polylines form six straight bands that radiate from the origin at 60 degree steps: along +x, and
/// at 60, 120, 180, 240 and 300 degrees. Each band is a pair of parallel runs lying one unit either
/// side of its centre ray, starting two units out and ending ten units out, with z varying between
/// about 0.18 and 0.31. GetMinPoint and GetMaxPoint return literals and share no state with
/// OnDrawLines, so editing the vertices does not update them. The class has no fields, so every
/// call draws the same shape.
/// </summary>
public class ElkhornMineCentralMarkerLines : Line
{
	/// <summary>
	/// Returns a constant vector and computes nothing from the vertices drawn in OnDrawLines. Any
	/// change to those vertices needs a matching edit by hand here if the two are meant to stay in
	/// step.
	/// </summary>
	public override UnityEngine.Vector3 GetMinPoint()
	{
		// The x value, 10.00007, equals the x of the outermost vertex on the y = -1 run along +x,
		// which is the largest x drawn. The y value, -9.161982, equals the lowest y drawn, at the
		// outer end of a run in the 240 degree band. The z value, 0.1787495, sits just under
		// 0.17875, the lowest z drawn, which occurs at x about -6 on the y = 1 run along -x.
		return new UnityEngine.Vector3(10.00007f, -9.161982f, 0.1787495f);
	}

	/// <summary>
	/// Like GetMinPoint, returns a literal vector with no link to the drawing code, so the vertex
	/// data and this value must be kept in step by hand.
	/// </summary>
	public override UnityEngine.Vector3 GetMaxPoint()
	{
		// The x value, -10.0002, is the smallest x drawn, at the outer end of the y = 1 run along
		// -x. The y value, 9.16105, is the largest y drawn, at the outer end of a run in the 120
		// degree band. The z value, 0.3093066, is the largest z drawn, reached on the 300 degree
		// band near (3.884, -8.727).
		return new UnityEngine.Vector3(-10.0002f, 9.16105f, 0.3093066f);
	}

	/// <summary>
	/// Emits all geometry in one Begin/End block, with no loops, parameters or early returns: 768
	/// hard-coded vertices and one colour call. It reads no fields and changes no state of its own,
	/// so repeated calls draw an identical picture. No matrix or material is set here, so the lines
	/// are drawn with whatever GL state is already in place when the method runs.
	/// </summary>
	public override void OnDrawLines()
	{
		// Mode 1 is GL.LINES, so vertices are consumed two at a time and each pair becomes an
		// independent segment; nothing joins one segment to the next. The vertex count between
		// Begin and End must therefore stay even. Removing or inserting a single vertex would
		// shift every later pairing, so the rest of the drawing would become segments jumping
		// between unrelated points.
		UnityEngine.GL.Begin(1);
		// Set once, before any vertex, so all 768 vertices, and thus every segment, are opaque
		// white (RGBA 1, 1, 1, 1). A colour call placed later in the block would affect only the
		// vertices emitted after it.
		UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
		// First run: the y = -1 edge of the band along -x. It starts at x -1.998495, about two
		// units from the origin, and steps outward to x -9.998793; y stays fixed and only x and z
		// change. Its inner vertex has z of about 0.24, a value that every run shares at its inner
		// end.
		UnityEngine.GL.Vertex3(-1.998495f, -1f, 0.2399719f);
		UnityEngine.GL.Vertex3(-2.264536f, -1f, 0.2498122f);
		// Each interior point is written twice, once to end the previous segment and once to start
		// the next. That duplication turns the independent GL.LINES pairs into a connected
		// polyline, so the 64 vertices of a run form 32 segments. For example, (-2.264536, -1,
		// 0.2498122) closes the segment from x -1.998495 and then opens the segment to x
		// -2.498481.
		UnityEngine.GL.Vertex3(-2.264536f, -1f, 0.2498122f);
		UnityEngine.GL.Vertex3(-2.498481f, -1f, 0.2587761f);
		UnityEngine.GL.Vertex3(-2.498481f, -1f, 0.2587761f);
		UnityEngine.GL.Vertex3(-2.732569f, -1f, 0.2672182f);
		UnityEngine.GL.Vertex3(-2.732569f, -1f, 0.2672182f);
		// The x steps repeat a four-per-unit pattern of about 0.266, 0.234, 0.234 and 0.266, so
		// points land near -2, -2.266, -2.5, -2.733 and -3. Over the eight units from x -2 to x
		// -10, that gives 4 × 8 = 32 segments. Every other run uses the same spacing and segment
		// count along its own direction.
		UnityEngine.GL.Vertex3(-2.998676f, -1f, 0.2754803f);
		UnityEngine.GL.Vertex3(-2.998676f, -1f, 0.2754803f);
		UnityEngine.GL.Vertex3(-3.264548f, -1f, 0.2848617f);
		UnityEngine.GL.Vertex3(-3.264548f, -1f, 0.2848617f);
		UnityEngine.GL.Vertex3(-3.498773f, -1f, 0.2939894f);
		UnityEngine.GL.Vertex3(-3.498773f, -1f, 0.2939894f);
		// z climbs from 0.24 at the inner end to this run's peak of 0.2991511 near x -3.73, then
		// falls away. The runs are not flat in z, so the drawing is a three-dimensional profile
		// rather than an outline on a single plane.
		UnityEngine.GL.Vertex3(-3.733707f, -1f, 0.2991511f);
		UnityEngine.GL.Vertex3(-3.733707f, -1f, 0.2991511f);
		UnityEngine.GL.Vertex3(-4.001155f, -1f, 0.296603f);
		UnityEngine.GL.Vertex3(-4.001155f, -1f, 0.296603f);
		UnityEngine.GL.Vertex3(-4.269036f, -1f, 0.2836657f);
		UnityEngine.GL.Vertex3(-4.269036f, -1f, 0.2836657f);
		UnityEngine.GL.Vertex3(-4.50372f, -1f, 0.2636789f);
		UnityEngine.GL.Vertex3(-4.50372f, -1f, 0.2636789f);
		UnityEngine.GL.Vertex3(-4.737131f, -1f, 0.2418821f);
		UnityEngine.GL.Vertex3(-4.737131f, -1f, 0.2418821f);
		UnityEngine.GL.Vertex3(-5.002356f, -1f, 0.2233633f);
		UnityEngine.GL.Vertex3(-5.002356f, -1f, 0.2233633f);
		UnityEngine.GL.Vertex3(-5.267538f, -1f, 0.2109618f);
		UnityEngine.GL.Vertex3(-5.267538f, -1f, 0.2109618f);
		UnityEngine.GL.Vertex3(-5.501003f, -1f, 0.2028943f);
		UnityEngine.GL.Vertex3(-5.501003f, -1f, 0.2028943f);
		UnityEngine.GL.Vertex3(-5.734688f, -1f, 0.1973579f);
		UnityEngine.GL.Vertex3(-5.734688f, -1f, 0.1973579f);
		UnityEngine.GL.Vertex3(-6.000675f, -1f, 0.1925457f);
		UnityEngine.GL.Vertex3(-6.000675f, -1f, 0.1925457f);
		UnityEngine.GL.Vertex3(-6.266522f, -1f, 0.1883865f);
		UnityEngine.GL.Vertex3(-6.266522f, -1f, 0.1883865f);
		// This run's lowest z, about 0.186, occurs between x -6.5 and x -6.73, after which z rises
		// again toward the outer end.
		UnityEngine.GL.Vertex3(-6.50015f, -1f, 0.186203f);
		UnityEngine.GL.Vertex3(-6.50015f, -1f, 0.186203f);
		UnityEngine.GL.Vertex3(-6.733716f, -1f, 0.1862804f);
		UnityEngine.GL.Vertex3(-6.733716f, -1f, 0.1862804f);
		UnityEngine.GL.Vertex3(-6.999277f, -1f, 0.1889058f);
		UnityEngine.GL.Vertex3(-6.999277f, -1f, 0.1889058f);
		UnityEngine.GL.Vertex3(-7.264791f, -1f, 0.1952973f);
		UnityEngine.GL.Vertex3(-7.264791f, -1f, 0.1952973f);
		UnityEngine.GL.Vertex3(-7.498401f, -1f, 0.2045385f);
		UnityEngine.GL.Vertex3(-7.498401f, -1f, 0.2045385f);
		UnityEngine.GL.Vertex3(-7.732643f, -1f, 0.2137246f);
		UnityEngine.GL.Vertex3(-7.732643f, -1f, 0.2137246f);
		UnityEngine.GL.Vertex3(-7.999424f, -1f, 0.2199094f);
		UnityEngine.GL.Vertex3(-7.999424f, -1f, 0.2199094f);
		UnityEngine.GL.Vertex3(-8.266109f, -1f, 0.2214159f);
		UnityEngine.GL.Vertex3(-8.266109f, -1f, 0.2214159f);
		UnityEngine.GL.Vertex3(-8.500462f, -1f, 0.2197426f);
		UnityEngine.GL.Vertex3(-8.500462f, -1f, 0.2197426f);
		UnityEngine.GL.Vertex3(-8.734498f, -1f, 0.2167111f);
		UnityEngine.GL.Vertex3(-8.734498f, -1f, 0.2167111f);
		UnityEngine.GL.Vertex3(-9.000605f, -1f, 0.2141303f);
		UnityEngine.GL.Vertex3(-9.000605f, -1f, 0.2141303f);
		UnityEngine.GL.Vertex3(-9.26686f, -1f, 0.2105176f);
		UnityEngine.GL.Vertex3(-9.26686f, -1f, 0.2105176f);
		UnityEngine.GL.Vertex3(-9.500725f, -1f, 0.2057403f);
		UnityEngine.GL.Vertex3(-9.500725f, -1f, 0.2057403f);
		UnityEngine.GL.Vertex3(-9.733912f, -1f, 0.2036144f);
		UnityEngine.GL.Vertex3(-9.733912f, -1f, 0.2036144f);
		// Outer end of the first run, at x -9.998793 with z 0.2079335. It appears only once
		// because nothing continues from it. It completes the 32nd pair, so the next run's first
		// vertex starts a fresh pair and no segment bridges the gap between the two runs.
		UnityEngine.GL.Vertex3(-9.998793f, -1f, 0.2079335f);
		// Second run: an edge of the 300 degree band, travelling inward from (4.13482, -9.161718)
		// to (0.133935, -2.231982). Each step of about (-0.133, +0.231) has a ratio near -1.732,
		// the slope of a line at 60 degrees to the x axis. To check its offset from the centre ray
		// with direction (0.5, -0.866), take the cross product of the inner point: 0.134 × -0.866
		// - (-2.232 × 0.5) ≈ 1.0. The run therefore lies one unit to one side of the ray, matching
		// the y = ±1 offset of the horizontal bands.
		UnityEngine.GL.Vertex3(4.13482f, -9.161718f, 0.3007588f);
		UnityEngine.GL.Vertex3(4.001361f, -8.930562f, 0.3084176f);
		UnityEngine.GL.Vertex3(4.001361f, -8.930562f, 0.3084176f);
		// z rises briefly from 0.3007588 at the outer end to 0.3093066 here, then slopes down
		// toward 0.24 at the inner end. This band's outer end therefore sits higher than its inner
		// end.
		UnityEngine.GL.Vertex3(3.884006f, -8.727298f, 0.3093066f);
		UnityEngine.GL.Vertex3(3.884006f, -8.727298f, 0.3093066f);
		UnityEngine.GL.Vertex3(3.766888f, -8.524443f, 0.3069f);
		UnityEngine.GL.Vertex3(3.766888f, -8.524443f, 0.3069f);
		UnityEngine.GL.Vertex3(3.633931f, -8.294153f, 0.3046614f);
		UnityEngine.GL.Vertex3(3.633931f, -8.294153f, 0.3046614f);
		UnityEngine.GL.Vertex3(3.500907f, -8.063748f, 0.3038874f);
		UnityEngine.GL.Vertex3(3.500907f, -8.063748f, 0.3038874f);
		UnityEngine.GL.Vertex3(3.38381f, -7.860931f, 0.302704f);
		UnityEngine.GL.Vertex3(3.38381f, -7.860931f, 0.302704f);
		UnityEngine.GL.Vertex3(3.266649f, -7.658002f, 0.2998132f);
		UnityEngine.GL.Vertex3(3.266649f, -7.658002f, 0.2998132f);
		UnityEngine.GL.Vertex3(3.133408f, -7.427222f, 0.2939135f);
		UnityEngine.GL.Vertex3(3.133408f, -7.427222f, 0.2939135f);
		UnityEngine.GL.Vertex3(3.000098f, -7.196321f, 0.2847046f);
		UnityEngine.GL.Vertex3(3.000098f, -7.196321f, 0.2847046f);
		UnityEngine.GL.Vertex3(2.882996f, -6.993496f, 0.2736435f);
		UnityEngine.GL.Vertex3(2.882996f, -6.993496f, 0.2736435f);
		UnityEngine.GL.Vertex3(2.766117f, -6.791056f, 0.2620348f);
		UnityEngine.GL.Vertex3(2.766117f, -6.791056f, 0.2620348f);
		UnityEngine.GL.Vertex3(2.633229f, -6.560886f, 0.2511597f);
		UnityEngine.GL.Vertex3(2.633229f, -6.560886f, 0.2511597f);
		UnityEngine.GL.Vertex3(2.50031f, -6.330664f, 0.2418374f);
		UnityEngine.GL.Vertex3(2.50031f, -6.330664f, 0.2418374f);
		UnityEngine.GL.Vertex3(2.383452f, -6.128261f, 0.234202f);
		UnityEngine.GL.Vertex3(2.383452f, -6.128261f, 0.234202f);
		UnityEngine.GL.Vertex3(2.266662f, -5.925974f, 0.2285095f);
		UnityEngine.GL.Vertex3(2.266662f, -5.925974f, 0.2285095f);
		UnityEngine.GL.Vertex3(2.133843f, -5.695925f, 0.2250111f);
		UnityEngine.GL.Vertex3(2.133843f, -5.695925f, 0.2250111f);
		UnityEngine.GL.Vertex3(2.001085f, -5.465981f, 0.2250234f);
		UnityEngine.GL.Vertex3(2.001085f, -5.465981f, 0.2250234f);
		UnityEngine.GL.Vertex3(1.884292f, -5.26369f, 0.2282209f);
		UnityEngine.GL.Vertex3(1.884292f, -5.26369f, 0.2282209f);
		UnityEngine.GL.Vertex3(1.767294f, -5.061043f, 0.2323949f);
		UnityEngine.GL.Vertex3(1.767294f, -5.061043f, 0.2323949f);
		UnityEngine.GL.Vertex3(1.634117f, -4.830373f, 0.2353269f);
		UnityEngine.GL.Vertex3(1.634117f, -4.830373f, 0.2353269f);
		UnityEngine.GL.Vertex3(1.500971f, -4.599758f, 0.236115f);
		UnityEngine.GL.Vertex3(1.500971f, -4.599758f, 0.236115f);
		UnityEngine.GL.Vertex3(1.38395f, -4.397071f, 0.2358909f);
		UnityEngine.GL.Vertex3(1.38395f, -4.397071f, 0.2358909f);
		UnityEngine.GL.Vertex3(1.266994f, -4.194497f, 0.2354831f);
		UnityEngine.GL.Vertex3(1.266994f, -4.194497f, 0.2354831f);
		UnityEngine.GL.Vertex3(1.134028f, -3.964194f, 0.2357205f);
		UnityEngine.GL.Vertex3(1.134028f, -3.964194f, 0.2357205f);
		UnityEngine.GL.Vertex3(1.001059f, -3.733886f, 0.2369f);
		UnityEngine.GL.Vertex3(1.001059f, -3.733886f, 0.2369f);
		UnityEngine.GL.Vertex3(0.884108f, -3.531319f, 0.2384761f);
		UnityEngine.GL.Vertex3(0.884108f, -3.531319f, 0.2384761f);
		UnityEngine.GL.Vertex3(0.767106f, -3.328666f, 0.2400008f);
		UnityEngine.GL.Vertex3(0.767106f, -3.328666f, 0.2400008f);
		UnityEngine.GL.Vertex3(0.634023f, -3.09816f, 0.2410264f);
		UnityEngine.GL.Vertex3(0.634023f, -3.09816f, 0.2410264f);
		UnityEngine.GL.Vertex3(0.500945f, -2.867662f, 0.2412752f);
		UnityEngine.GL.Vertex3(0.500945f, -2.867662f, 0.2412752f);
		UnityEngine.GL.Vertex3(0.38394f, -2.665003f, 0.2409769f);
		UnityEngine.GL.Vertex3(0.38394f, -2.665003f, 0.2409769f);
		UnityEngine.GL.Vertex3(0.266962f, -2.462392f, 0.2404465f);
		UnityEngine.GL.Vertex3(0.266962f, -2.462392f, 0.2404465f);
		// Inner end of the second run. Its distance from the origin, measured along the band
		// direction, is 0.134 × 0.5 + 2.232 × 0.866 ≈ 2.0. That is the same two-unit start the
		// horizontal runs have at x = ±2, and z here is 0.2400002.
		UnityEngine.GL.Vertex3(0.133935f, -2.231982f, 0.2400002f);
		// Third run: an edge of the 120 degree band, going outward from (-1.865807, 1.231673) to
		// (-5.866452, 8.160994). Projecting the outer point onto the direction (-0.5, 0.866) gives
		// 2.933 + 7.067 ≈ 10.0. Like every run, it therefore covers the stretch from two to ten
		// units out.
		UnityEngine.GL.Vertex3(-1.865807f, 1.231673f, 0.2399975f);
		UnityEngine.GL.Vertex3(-1.998838f, 1.462089f, 0.2431208f);
		UnityEngine.GL.Vertex3(-1.998838f, 1.462089f, 0.2431208f);
		UnityEngine.GL.Vertex3(-2.115807f, 1.664686f, 0.2454743f);
		UnityEngine.GL.Vertex3(-2.115807f, 1.664686f, 0.2454743f);
		UnityEngine.GL.Vertex3(-2.23269f, 1.867133f, 0.2484909f);
		UnityEngine.GL.Vertex3(-2.23269f, 1.867133f, 0.2484909f);
		UnityEngine.GL.Vertex3(-2.365538f, 2.097233f, 0.2536001f);
		UnityEngine.GL.Vertex3(-2.365538f, 2.097233f, 0.2536001f);
		UnityEngine.GL.Vertex3(-2.498382f, 2.327324f, 0.2614043f);
		UnityEngine.GL.Vertex3(-2.498382f, 2.327324f, 0.2614043f);
		UnityEngine.GL.Vertex3(-2.615265f, 2.529771f, 0.2704278f);
		UnityEngine.GL.Vertex3(-2.615265f, 2.529771f, 0.2704278f);
		UnityEngine.GL.Vertex3(-2.73237f, 2.732603f, 0.2789871f);
		UnityEngine.GL.Vertex3(-2.73237f, 2.732603f, 0.2789871f);
		UnityEngine.GL.Vertex3(-2.865639f, 2.963433f, 0.2853749f);
		UnityEngine.GL.Vertex3(-2.865639f, 2.963433f, 0.2853749f);
		UnityEngine.GL.Vertex3(-2.998823f, 3.194113f, 0.2892829f);
		UnityEngine.GL.Vertex3(-2.998823f, 3.194113f, 0.2892829f);
		// This run's highest z, 0.2911089, occurs near (-3.116, 3.397), roughly halfway along. z
		// then falls back to about 0.24 before climbing again near the outer end.
		UnityEngine.GL.Vertex3(-3.115993f, 3.397059f, 0.2911089f);
		UnityEngine.GL.Vertex3(-3.115993f, 3.397059f, 0.2911089f);
		UnityEngine.GL.Vertex3(-3.233214f, 3.600091f, 0.2901959f);
		UnityEngine.GL.Vertex3(-3.233214f, 3.600091f, 0.2901959f);
		UnityEngine.GL.Vertex3(-3.366529f, 3.830999f, 0.2858842f);
		UnityEngine.GL.Vertex3(-3.366529f, 3.830999f, 0.2858842f);
		UnityEngine.GL.Vertex3(-3.499968f, 4.062122f, 0.2767407f);
		UnityEngine.GL.Vertex3(-3.499968f, 4.062122f, 0.2767407f);
		UnityEngine.GL.Vertex3(-3.617092f, 4.264987f, 0.2641645f);
		UnityEngine.GL.Vertex3(-3.617092f, 4.264987f, 0.2641645f);
		UnityEngine.GL.Vertex3(-3.733823f, 4.467171f, 0.2517171f);
		UnityEngine.GL.Vertex3(-3.733823f, 4.467171f, 0.2517171f);
		UnityEngine.GL.Vertex3(-3.866468f, 4.696919f, 0.2428935f);
		UnityEngine.GL.Vertex3(-3.866468f, 4.696919f, 0.2428935f);
		UnityEngine.GL.Vertex3(-3.999094f, 4.926633f, 0.2399732f);
		UnityEngine.GL.Vertex3(-3.999094f, 4.926633f, 0.2399732f);
		UnityEngine.GL.Vertex3(-4.115838f, 5.12884f, 0.2411919f);
		UnityEngine.GL.Vertex3(-4.115838f, 5.12884f, 0.2411919f);
		UnityEngine.GL.Vertex3(-4.232803f, 5.331429f, 0.2440031f);
		UnityEngine.GL.Vertex3(-4.232803f, 5.331429f, 0.2440031f);
		UnityEngine.GL.Vertex3(-4.365944f, 5.562038f, 0.2458487f);
		UnityEngine.GL.Vertex3(-4.365944f, 5.562038f, 0.2458487f);
		UnityEngine.GL.Vertex3(-4.499041f, 5.792568f, 0.246123f);
		UnityEngine.GL.Vertex3(-4.499041f, 5.792568f, 0.246123f);
		UnityEngine.GL.Vertex3(-4.616026f, 5.995191f, 0.2461135f);
		UnityEngine.GL.Vertex3(-4.616026f, 5.995191f, 0.2461135f);
		UnityEngine.GL.Vertex3(-4.732989f, 6.197777f, 0.2461037f);
		UnityEngine.GL.Vertex3(-4.732989f, 6.197777f, 0.2461037f);
		UnityEngine.GL.Vertex3(-4.866011f, 6.428179f, 0.2463719f);
		UnityEngine.GL.Vertex3(-4.866011f, 6.428179f, 0.2463719f);
		UnityEngine.GL.Vertex3(-4.999067f, 6.658638f, 0.2464804f);
		UnityEngine.GL.Vertex3(-4.999067f, 6.658638f, 0.2464804f);
		UnityEngine.GL.Vertex3(-5.116032f, 6.861228f, 0.2464002f);
		UnityEngine.GL.Vertex3(-5.116032f, 6.861228f, 0.2464002f);
		UnityEngine.GL.Vertex3(-5.23293f, 7.063702f, 0.2470306f);
		UnityEngine.GL.Vertex3(-5.23293f, 7.063702f, 0.2470306f);
		UnityEngine.GL.Vertex3(-5.365758f, 7.293767f, 0.2492671f);
		UnityEngine.GL.Vertex3(-5.365758f, 7.293767f, 0.2492671f);
		UnityEngine.GL.Vertex3(-5.498497f, 7.523677f, 0.2554721f);
		UnityEngine.GL.Vertex3(-5.498497f, 7.523677f, 0.2554721f);
		UnityEngine.GL.Vertex3(-5.615427f, 7.726207f, 0.2641498f);
		UnityEngine.GL.Vertex3(-5.615427f, 7.726207f, 0.2641498f);
		UnityEngine.GL.Vertex3(-5.732798f, 7.929498f, 0.2703864f);
		UnityEngine.GL.Vertex3(-5.732798f, 7.929498f, 0.2703864f);
		UnityEngine.GL.Vertex3(-5.866452f, 8.160994f, 0.2692087f);
		// Fourth run: the y = 1 partner of the first run, two units away from it across the -x
		// band, running from x -1.999209 to x -10.0002. Unlike the first run, its z first sags and
		// then climbs. The two edges of one band do not share heights at matching x: at x ≈ -6,
		// the first run has z 0.1925457 while this one has 0.17875.
		UnityEngine.GL.Vertex3(-1.999209f, 1f, 0.23999f);
		UnityEngine.GL.Vertex3(-2.265261f, 1f, 0.2448182f);
		UnityEngine.GL.Vertex3(-2.265261f, 1f, 0.2448182f);
		UnityEngine.GL.Vertex3(-2.499248f, 1f, 0.2498342f);
		UnityEngine.GL.Vertex3(-2.499248f, 1f, 0.2498342f);
		UnityEngine.GL.Vertex3(-2.733557f, 1f, 0.253547f);
		UnityEngine.GL.Vertex3(-2.733557f, 1f, 0.253547f);
		UnityEngine.GL.Vertex3(-3.000169f, 1f, 0.2544528f);
		UnityEngine.GL.Vertex3(-3.000169f, 1f, 0.2544528f);
		UnityEngine.GL.Vertex3(-3.266803f, 1f, 0.2515081f);
		UnityEngine.GL.Vertex3(-3.266803f, 1f, 0.2515081f);
		UnityEngine.GL.Vertex3(-3.501085f, 1f, 0.2458274f);
		UnityEngine.GL.Vertex3(-3.501085f, 1f, 0.2458274f);
		UnityEngine.GL.Vertex3(-3.73497f, 1f, 0.2391457f);
		UnityEngine.GL.Vertex3(-3.73497f, 1f, 0.2391457f);
		UnityEngine.GL.Vertex3(-4.000703f, 1f, 0.233188f);
		UnityEngine.GL.Vertex3(-4.000703f, 1f, 0.233188f);
		UnityEngine.GL.Vertex3(-4.266456f, 1f, 0.2298079f);
		UnityEngine.GL.Vertex3(-4.266456f, 1f, 0.2298079f);
		UnityEngine.GL.Vertex3(-4.500381f, 1f, 0.2281056f);
		UnityEngine.GL.Vertex3(-4.500381f, 1f, 0.2281056f);
		UnityEngine.GL.Vertex3(-4.734611f, 1f, 0.2256673f);
		UnityEngine.GL.Vertex3(-4.734611f, 1f, 0.2256673f);
		UnityEngine.GL.Vertex3(-5.001211f, 1f, 0.2200671f);
		UnityEngine.GL.Vertex3(-5.001211f, 1f, 0.2200671f);
		UnityEngine.GL.Vertex3(-5.268013f, 1f, 0.2093612f);
		UnityEngine.GL.Vertex3(-5.268013f, 1f, 0.2093612f);
		UnityEngine.GL.Vertex3(-5.502068f, 1f, 0.1960854f);
		UnityEngine.GL.Vertex3(-5.502068f, 1f, 0.1960854f);
		UnityEngine.GL.Vertex3(-5.735258f, 1f, 0.1844869f);
		UnityEngine.GL.Vertex3(-5.735258f, 1f, 0.1844869f);
		// Lowest z drawn anywhere, 0.17875, at x -6.00032. From here z rises steadily on the way
		// outward.
		UnityEngine.GL.Vertex3(-6.00032f, 1f, 0.17875f);
		UnityEngine.GL.Vertex3(-6.00032f, 1f, 0.17875f);
		UnityEngine.GL.Vertex3(-6.265512f, 1f, 0.1802512f);
		UnityEngine.GL.Vertex3(-6.265512f, 1f, 0.1802512f);
		UnityEngine.GL.Vertex3(-6.498745f, 1f, 0.1867917f);
		UnityEngine.GL.Vertex3(-6.498745f, 1f, 0.1867917f);
		UnityEngine.GL.Vertex3(-6.732247f, 1f, 0.1972143f);
		UnityEngine.GL.Vertex3(-6.732247f, 1f, 0.1972143f);
		UnityEngine.GL.Vertex3(-6.997876f, 1f, 0.2103351f);
		UnityEngine.GL.Vertex3(-6.997876f, 1f, 0.2103351f);
		UnityEngine.GL.Vertex3(-7.263456f, 1f, 0.2262465f);
		UnityEngine.GL.Vertex3(-7.263456f, 1f, 0.2262465f);
		UnityEngine.GL.Vertex3(-7.496984f, 1f, 0.2440785f);
		UnityEngine.GL.Vertex3(-7.496984f, 1f, 0.2440785f);
		UnityEngine.GL.Vertex3(-7.731296f, 1f, 0.2612359f);
		UnityEngine.GL.Vertex3(-7.731296f, 1f, 0.2612359f);
		UnityEngine.GL.Vertex3(-7.998409f, 1f, 0.2750492f);
		UnityEngine.GL.Vertex3(-7.998409f, 1f, 0.2750492f);
		UnityEngine.GL.Vertex3(-8.265185f, 1f, 0.2824929f);
		UnityEngine.GL.Vertex3(-8.265185f, 1f, 0.2824929f);
		UnityEngine.GL.Vertex3(-8.49966f, 1f, 0.2846643f);
		UnityEngine.GL.Vertex3(-8.49966f, 1f, 0.2846643f);
		UnityEngine.GL.Vertex3(-8.733695f, 1f, 0.2849937f);
		UnityEngine.GL.Vertex3(-8.733695f, 1f, 0.2849937f);
		UnityEngine.GL.Vertex3(-8.99944f, 1f, 0.2869016f);
		UnityEngine.GL.Vertex3(-8.99944f, 1f, 0.2869016f);
		UnityEngine.GL.Vertex3(-9.265208f, 1f, 0.291596f);
		UnityEngine.GL.Vertex3(-9.265208f, 1f, 0.291596f);
		UnityEngine.GL.Vertex3(-9.499185f, 1f, 0.2967865f);
		UnityEngine.GL.Vertex3(-9.499185f, 1f, 0.2967865f);
		UnityEngine.GL.Vertex3(-9.733535f, 1f, 0.3006433f);
		UnityEngine.GL.Vertex3(-9.733535f, 1f, 0.3006433f);
		// Outer end of the fourth run, the most negative x of any vertex. Its z of 0.301324 is
		// well above the first run's outer z of 0.2079335.
		UnityEngine.GL.Vertex3(-10.0002f, 1f, 0.301324f);
		// Fifth run: the y = -1 edge of the band along +x, written from x 10.00007, the largest x
		// drawn, inward to x 2.000186. The direction of travel does not matter to GL.LINES,
		// because each segment is just its two endpoints. Runs written inward and runs written
		// outward render the same way.
		UnityEngine.GL.Vertex3(10.00007f, -1f, 0.2468239f);
		UnityEngine.GL.Vertex3(9.733219f, -1f, 0.2446053f);
		UnityEngine.GL.Vertex3(9.733219f, -1f, 0.2446053f);
		UnityEngine.GL.Vertex3(9.498851f, -1f, 0.2383394f);
		UnityEngine.GL.Vertex3(9.498851f, -1f, 0.2383394f);
		UnityEngine.GL.Vertex3(9.265105f, -1f, 0.2312642f);
		UnityEngine.GL.Vertex3(9.265105f, -1f, 0.2312642f);
		UnityEngine.GL.Vertex3(8.999589f, -1f, 0.2265894f);
		UnityEngine.GL.Vertex3(8.999589f, -1f, 0.2265894f);
		UnityEngine.GL.Vertex3(8.734035f, -1f, 0.2259412f);
		UnityEngine.GL.Vertex3(8.734035f, -1f, 0.2259412f);
		UnityEngine.GL.Vertex3(8.500319f, -1f, 0.2275824f);
		UnityEngine.GL.Vertex3(8.500319f, -1f, 0.2275824f);
		UnityEngine.GL.Vertex3(8.266281f, -1f, 0.2296643f);
		UnityEngine.GL.Vertex3(8.266281f, -1f, 0.2296643f);
		UnityEngine.GL.Vertex3(7.999968f, -1f, 0.2303338f);
		UnityEngine.GL.Vertex3(7.999968f, -1f, 0.2303338f);
		UnityEngine.GL.Vertex3(7.733704f, -1f, 0.2292407f);
		UnityEngine.GL.Vertex3(7.733704f, -1f, 0.2292407f);
		UnityEngine.GL.Vertex3(7.499633f, -1f, 0.2273895f);
		UnityEngine.GL.Vertex3(7.499633f, -1f, 0.2273895f);
		UnityEngine.GL.Vertex3(7.265636f, -1f, 0.2249568f);
		UnityEngine.GL.Vertex3(7.265636f, -1f, 0.2249568f);
		UnityEngine.GL.Vertex3(6.999529f, -1f, 0.2221138f);
		UnityEngine.GL.Vertex3(6.999529f, -1f, 0.2221138f);
		UnityEngine.GL.Vertex3(6.733343f, -1f, 0.2185182f);
		UnityEngine.GL.Vertex3(6.733343f, -1f, 0.2185182f);
		UnityEngine.GL.Vertex3(6.499392f, -1f, 0.2145f);
		UnityEngine.GL.Vertex3(6.499392f, -1f, 0.2145f);
		UnityEngine.GL.Vertex3(6.265689f, -1f, 0.2112423f);
		UnityEngine.GL.Vertex3(6.265689f, -1f, 0.2112423f);
		// z bottoms out near 0.2099 around x 6 on this run, between 0.2468 at the outer end and
		// 0.24 at the inner end.
		UnityEngine.GL.Vertex3(5.999952f, -1f, 0.2099173f);
		UnityEngine.GL.Vertex3(5.999952f, -1f, 0.2099173f);
		UnityEngine.GL.Vertex3(5.734155f, -1f, 0.2106026f);
		UnityEngine.GL.Vertex3(5.734155f, -1f, 0.2106026f);
		UnityEngine.GL.Vertex3(5.500465f, -1f, 0.2127473f);
		UnityEngine.GL.Vertex3(5.500465f, -1f, 0.2127473f);
		UnityEngine.GL.Vertex3(5.266768f, -1f, 0.2165814f);
		UnityEngine.GL.Vertex3(5.266768f, -1f, 0.2165814f);
		UnityEngine.GL.Vertex3(5.001072f, -1f, 0.2223296f);
		UnityEngine.GL.Vertex3(5.001072f, -1f, 0.2223296f);
		UnityEngine.GL.Vertex3(4.735469f, -1f, 0.2310123f);
		UnityEngine.GL.Vertex3(4.735469f, -1f, 0.2310123f);
		UnityEngine.GL.Vertex3(4.501731f, -1f, 0.2415368f);
		UnityEngine.GL.Vertex3(4.501731f, -1f, 0.2415368f);
		UnityEngine.GL.Vertex3(4.267329f, -1f, 0.250969f);
		UnityEngine.GL.Vertex3(4.267329f, -1f, 0.250969f);
		UnityEngine.GL.Vertex3(4.000322f, -1f, 0.2563362f);
		UnityEngine.GL.Vertex3(4.000322f, -1f, 0.2563362f);
		UnityEngine.GL.Vertex3(3.733377f, -1f, 0.2552761f);
		UnityEngine.GL.Vertex3(3.733377f, -1f, 0.2552761f);
		UnityEngine.GL.Vertex3(3.498948f, -1f, 0.2496651f);
		UnityEngine.GL.Vertex3(3.498948f, -1f, 0.2496651f);
		UnityEngine.GL.Vertex3(3.265152f, -1f, 0.2428864f);
		UnityEngine.GL.Vertex3(3.265152f, -1f, 0.2428864f);
		UnityEngine.GL.Vertex3(2.999579f, -1f, 0.2382922f);
		UnityEngine.GL.Vertex3(2.999579f, -1f, 0.2382922f);
		UnityEngine.GL.Vertex3(2.733923f, -1f, 0.237122f);
		UnityEngine.GL.Vertex3(2.733923f, -1f, 0.237122f);
		UnityEngine.GL.Vertex3(2.500172f, -1f, 0.2377008f);
		UnityEngine.GL.Vertex3(2.500172f, -1f, 0.2377008f);
		UnityEngine.GL.Vertex3(2.266245f, -1f, 0.2390039f);
		UnityEngine.GL.Vertex3(2.266245f, -1f, 0.2390039f);
		UnityEngine.GL.Vertex3(2.000186f, -1f, 0.24f);
		// Sixth run: an edge of the 60 degree band, going inward from (5.86587, 8.159986) to
		// (1.866385, 1.232674). Its inner end is only about 0.27 from the inner end of the y = 1
		// run along +x at (1.999872, 1): the offset (0.1335, -0.2327) has length of about 0.268.
		// No segment joins them, so the six bands stay separate strips around an open centre.
		UnityEngine.GL.Vertex3(5.86587f, 8.159986f, 0.2634911f);
		UnityEngine.GL.Vertex3(5.732416f, 7.928836f, 0.2586901f);
		UnityEngine.GL.Vertex3(5.732416f, 7.928836f, 0.2586901f);
		UnityEngine.GL.Vertex3(5.615214f, 7.725837f, 0.2500806f);
		UnityEngine.GL.Vertex3(5.615214f, 7.725837f, 0.2500806f);
		UnityEngine.GL.Vertex3(5.498309f, 7.523352f, 0.2402385f);
		UnityEngine.GL.Vertex3(5.498309f, 7.523352f, 0.2402385f);
		UnityEngine.GL.Vertex3(5.365466f, 7.293261f, 0.2317076f);
		UnityEngine.GL.Vertex3(5.365466f, 7.293261f, 0.2317076f);
		UnityEngine.GL.Vertex3(5.232584f, 7.063102f, 0.2255814f);
		UnityEngine.GL.Vertex3(5.232584f, 7.063102f, 0.2255814f);
		UnityEngine.GL.Vertex3(5.115707f, 6.860664f, 0.2210408f);
		UnityEngine.GL.Vertex3(5.115707f, 6.860664f, 0.2210408f);
		UnityEngine.GL.Vertex3(4.998835f, 6.658236f, 0.2177608f);
		UnityEngine.GL.Vertex3(4.998835f, 6.658236f, 0.2177608f);
		UnityEngine.GL.Vertex3(4.865892f, 6.427973f, 0.2154141f);
		UnityEngine.GL.Vertex3(4.865892f, 6.427973f, 0.2154141f);
		// This run's lowest z, 0.2142257, occurs near (4.733, 6.198). z then climbs gently toward
		// the inner end.
		UnityEngine.GL.Vertex3(4.732966f, 6.197738f, 0.2142257f);
		UnityEngine.GL.Vertex3(4.732966f, 6.197738f, 0.2142257f);
		UnityEngine.GL.Vertex3(4.616096f, 5.995313f, 0.2144598f);
		UnityEngine.GL.Vertex3(4.616096f, 5.995313f, 0.2144598f);
		UnityEngine.GL.Vertex3(4.499198f, 5.79284f, 0.2158479f);
		UnityEngine.GL.Vertex3(4.499198f, 5.79284f, 0.2158479f);
		UnityEngine.GL.Vertex3(4.366228f, 5.562529f, 0.218121f);
		UnityEngine.GL.Vertex3(4.366228f, 5.562529f, 0.218121f);
		UnityEngine.GL.Vertex3(4.233263f, 5.332226f, 0.2211049f);
		UnityEngine.GL.Vertex3(4.233263f, 5.332226f, 0.2211049f);
		UnityEngine.GL.Vertex3(4.116353f, 5.129732f, 0.2247196f);
		UnityEngine.GL.Vertex3(4.116353f, 5.129732f, 0.2247196f);
		UnityEngine.GL.Vertex3(3.999396f, 4.927158f, 0.2288453f);
		UnityEngine.GL.Vertex3(3.999396f, 4.927158f, 0.2288453f);
		UnityEngine.GL.Vertex3(3.866372f, 4.696753f, 0.2333523f);
		UnityEngine.GL.Vertex3(3.866372f, 4.696753f, 0.2333523f);
		UnityEngine.GL.Vertex3(3.733374f, 4.466393f, 0.2380623f);
		UnityEngine.GL.Vertex3(3.733374f, 4.466393f, 0.2380623f);
		UnityEngine.GL.Vertex3(3.616402f, 4.263793f, 0.2426401f);
		UnityEngine.GL.Vertex3(3.616402f, 4.263793f, 0.2426401f);
		UnityEngine.GL.Vertex3(3.499356f, 4.061062f, 0.246717f);
		UnityEngine.GL.Vertex3(3.499356f, 4.061062f, 0.246717f);
		UnityEngine.GL.Vertex3(3.366236f, 3.830492f, 0.2499259f);
		UnityEngine.GL.Vertex3(3.366236f, 3.830492f, 0.2499259f);
		UnityEngine.GL.Vertex3(3.233149f, 3.599979f, 0.2522709f);
		UnityEngine.GL.Vertex3(3.233149f, 3.599979f, 0.2522709f);
		UnityEngine.GL.Vertex3(3.11608f, 3.397209f, 0.2536569f);
		UnityEngine.GL.Vertex3(3.11608f, 3.397209f, 0.2536569f);
		UnityEngine.GL.Vertex3(2.998965f, 3.19436f, 0.2535579f);
		UnityEngine.GL.Vertex3(2.998965f, 3.19436f, 0.2535579f);
		UnityEngine.GL.Vertex3(2.865748f, 2.963621f, 0.2514459f);
		UnityEngine.GL.Vertex3(2.865748f, 2.963621f, 0.2514459f);
		UnityEngine.GL.Vertex3(2.732468f, 2.732774f, 0.2461551f);
		UnityEngine.GL.Vertex3(2.732468f, 2.732774f, 0.2461551f);
		UnityEngine.GL.Vertex3(2.615404f, 2.530013f, 0.2386375f);
		UnityEngine.GL.Vertex3(2.615404f, 2.530013f, 0.2386375f);
		UnityEngine.GL.Vertex3(2.498612f, 2.327723f, 0.2315359f);
		UnityEngine.GL.Vertex3(2.498612f, 2.327723f, 0.2315359f);
		UnityEngine.GL.Vertex3(2.365885f, 2.097834f, 0.2274721f);
		UnityEngine.GL.Vertex3(2.365885f, 2.097834f, 0.2274721f);
		UnityEngine.GL.Vertex3(2.233146f, 1.867923f, 0.2277989f);
		UnityEngine.GL.Vertex3(2.233146f, 1.867923f, 0.2277989f);
		UnityEngine.GL.Vertex3(2.116358f, 1.665639f, 0.2310592f);
		UnityEngine.GL.Vertex3(2.116358f, 1.665639f, 0.2310592f);
		UnityEngine.GL.Vertex3(1.99941f, 1.46308f, 0.2356593f);
		UnityEngine.GL.Vertex3(1.99941f, 1.46308f, 0.2356593f);
		UnityEngine.GL.Vertex3(1.866385f, 1.232674f, 0.2399936f);
		// Seventh run: the other edge of the 60 degree band. Checking the offset of its inner
		// point (0.133721, 2.231611) against direction (0.5, 0.866) gives 0.134 × 0.866 - 2.232 ×
		// 0.5 ≈ -1.0. The sixth run's inner point gives 1.866 × 0.866 - 1.233 × 0.5 ≈ +1.0, so the
		// pair sits on both sides of the centre ray, two units apart.
		UnityEngine.GL.Vertex3(4.134411f, 9.161011f, 0.2339073f);
		UnityEngine.GL.Vertex3(4.001332f, 8.930511f, 0.2392383f);
		UnityEngine.GL.Vertex3(4.001332f, 8.930511f, 0.2392383f);
		UnityEngine.GL.Vertex3(3.884261f, 8.727739f, 0.2431347f);
		UnityEngine.GL.Vertex3(3.884261f, 8.727739f, 0.2431347f);
		UnityEngine.GL.Vertex3(3.767137f, 8.524875f, 0.2454148f);
		UnityEngine.GL.Vertex3(3.767137f, 8.524875f, 0.2454148f);
		UnityEngine.GL.Vertex3(3.63391f, 8.294118f, 0.2458922f);
		UnityEngine.GL.Vertex3(3.63391f, 8.294118f, 0.2458922f);
		UnityEngine.GL.Vertex3(3.500635f, 8.063279f, 0.2432738f);
		UnityEngine.GL.Vertex3(3.500635f, 8.063279f, 0.2432738f);
		UnityEngine.GL.Vertex3(3.383545f, 7.860474f, 0.2381255f);
		UnityEngine.GL.Vertex3(3.383545f, 7.860474f, 0.2381255f);
		UnityEngine.GL.Vertex3(3.266702f, 7.658095f, 0.2330416f);
		UnityEngine.GL.Vertex3(3.266702f, 7.658095f, 0.2330416f);
		UnityEngine.GL.Vertex3(3.133941f, 7.428146f, 0.2306024f);
		UnityEngine.GL.Vertex3(3.133941f, 7.428146f, 0.2306024f);
		UnityEngine.GL.Vertex3(3.001169f, 7.198178f, 0.2321569f);
		UnityEngine.GL.Vertex3(3.001169f, 7.198178f, 0.2321569f);
		UnityEngine.GL.Vertex3(2.884336f, 6.995817f, 0.2361371f);
		UnityEngine.GL.Vertex3(2.884336f, 6.995817f, 0.2361371f);
		UnityEngine.GL.Vertex3(2.767322f, 6.793144f, 0.2407276f);
		UnityEngine.GL.Vertex3(2.767322f, 6.793144f, 0.2407276f);
		UnityEngine.GL.Vertex3(2.634116f, 6.562423f, 0.2441093f);
		UnityEngine.GL.Vertex3(2.634116f, 6.562423f, 0.2441093f);
		UnityEngine.GL.Vertex3(2.500913f, 6.33171f, 0.2446524f);
		UnityEngine.GL.Vertex3(2.500913f, 6.33171f, 0.2446524f);
		UnityEngine.GL.Vertex3(2.383892f, 6.129024f, 0.2434979f);
		UnityEngine.GL.Vertex3(2.383892f, 6.129024f, 0.2434979f);
		UnityEngine.GL.Vertex3(2.267058f, 5.92666f, 0.2429681f);
		UnityEngine.GL.Vertex3(2.267058f, 5.92666f, 0.2429681f);
		UnityEngine.GL.Vertex3(2.134337f, 5.696781f, 0.245373f);
		UnityEngine.GL.Vertex3(2.134337f, 5.696781f, 0.245373f);
		UnityEngine.GL.Vertex3(2.001631f, 5.466926f, 0.25259f);
		UnityEngine.GL.Vertex3(2.001631f, 5.466926f, 0.25259f);
		UnityEngine.GL.Vertex3(1.884795f, 5.264561f, 0.2625262f);
		UnityEngine.GL.Vertex3(1.884795f, 5.264561f, 0.2625262f);
		UnityEngine.GL.Vertex3(1.767582f, 5.061543f, 0.2715337f);
		UnityEngine.GL.Vertex3(1.767582f, 5.061543f, 0.2715337f);
		// This run's highest z, 0.2759221, occurs near (1.634, 4.830), close to its inner end. z
		// then drops back toward 0.24.
		UnityEngine.GL.Vertex3(1.634042f, 4.830244f, 0.2759221f);
		UnityEngine.GL.Vertex3(1.634042f, 4.830244f, 0.2759221f);
		UnityEngine.GL.Vertex3(1.500513f, 4.598966f, 0.2731978f);
		UnityEngine.GL.Vertex3(1.500513f, 4.598966f, 0.2731978f);
		UnityEngine.GL.Vertex3(1.383289f, 4.395927f, 0.2657492f);
		UnityEngine.GL.Vertex3(1.383289f, 4.395927f, 0.2657492f);
		UnityEngine.GL.Vertex3(1.266419f, 4.193503f, 0.2571998f);
		UnityEngine.GL.Vertex3(1.266419f, 4.193503f, 0.2571998f);
		UnityEngine.GL.Vertex3(1.13368f, 3.963592f, 0.2511346f);
		UnityEngine.GL.Vertex3(1.13368f, 3.963592f, 0.2511346f);
		UnityEngine.GL.Vertex3(1.000917f, 3.73364f, 0.2493848f);
		UnityEngine.GL.Vertex3(1.000917f, 3.73364f, 0.2493848f);
		UnityEngine.GL.Vertex3(0.88406f, 3.531237f, 0.2500938f);
		UnityEngine.GL.Vertex3(0.88406f, 3.531237f, 0.2500938f);
		UnityEngine.GL.Vertex3(0.767043f, 3.328557f, 0.2513049f);
		UnityEngine.GL.Vertex3(0.767043f, 3.328557f, 0.2513049f);
		UnityEngine.GL.Vertex3(0.633886f, 3.097924f, 0.251057f);
		UnityEngine.GL.Vertex3(0.633886f, 3.097924f, 0.251057f);
		UnityEngine.GL.Vertex3(0.500751f, 2.867326f, 0.2490175f);
		UnityEngine.GL.Vertex3(0.500751f, 2.867326f, 0.2490175f);
		UnityEngine.GL.Vertex3(0.383723f, 2.664628f, 0.2463289f);
		UnityEngine.GL.Vertex3(0.383723f, 2.664628f, 0.2463289f);
		UnityEngine.GL.Vertex3(0.266745f, 2.462017f, 0.24323f);
		UnityEngine.GL.Vertex3(0.266745f, 2.462017f, 0.24323f);
		UnityEngine.GL.Vertex3(0.133721f, 2.231611f, 0.2399973f);
		// Eighth run: an edge of the 240 degree band, going outward from (-0.13358, -2.231368) to
		// (-4.134972, -9.161982). Its x and y values mirror the seventh run's through the origin
		// to within about 0.001; for example, (0.133721, 2.231611) pairs with this run's first
		// point. The z values differ (0.2339 against 0.2416 at the outer ends), so the data is not
		// a reflected copy.
		UnityEngine.GL.Vertex3(-0.13358f, -2.231368f, 0.2399915f);
		UnityEngine.GL.Vertex3(-0.266604f, -2.461772f, 0.2448745f);
		UnityEngine.GL.Vertex3(-0.266604f, -2.461772f, 0.2448745f);
		UnityEngine.GL.Vertex3(-0.383591f, -2.664399f, 0.2498036f);
		UnityEngine.GL.Vertex3(-0.383591f, -2.664399f, 0.2498036f);
		UnityEngine.GL.Vertex3(-0.500712f, -2.867259f, 0.2536594f);
		UnityEngine.GL.Vertex3(-0.500712f, -2.867259f, 0.2536594f);
		UnityEngine.GL.Vertex3(-0.63397f, -3.098069f, 0.2553063f);
		UnityEngine.GL.Vertex3(-0.63397f, -3.098069f, 0.2553063f);
		UnityEngine.GL.Vertex3(-0.767231f, -3.328884f, 0.2537832f);
		UnityEngine.GL.Vertex3(-0.767231f, -3.328884f, 0.2537832f);
		UnityEngine.GL.Vertex3(-0.884347f, -3.531734f, 0.2498996f);
		UnityEngine.GL.Vertex3(-0.884347f, -3.531734f, 0.2498996f);
		UnityEngine.GL.Vertex3(-1.001302f, -3.734306f, 0.2451755f);
		UnityEngine.GL.Vertex3(-1.001302f, -3.734306f, 0.2451755f);
		UnityEngine.GL.Vertex3(-1.134252f, -3.964582f, 0.2411241f);
		UnityEngine.GL.Vertex3(-1.134252f, -3.964582f, 0.2411241f);
		UnityEngine.GL.Vertex3(-1.267251f, -4.194944f, 0.2378045f);
		UnityEngine.GL.Vertex3(-1.267251f, -4.194944f, 0.2378045f);
		UnityEngine.GL.Vertex3(-1.384176f, -4.397464f, 0.2348397f);
		UnityEngine.GL.Vertex3(-1.384176f, -4.397464f, 0.2348397f);
		UnityEngine.GL.Vertex3(-1.501014f, -4.599833f, 0.233077f);
		UnityEngine.GL.Vertex3(-1.501014f, -4.599833f, 0.233077f);
		UnityEngine.GL.Vertex3(-1.633874f, -4.829953f, 0.2333625f);
		UnityEngine.GL.Vertex3(-1.633874f, -4.829953f, 0.2333625f);
		UnityEngine.GL.Vertex3(-1.766748f, -5.060097f, 0.2358861f);
		UnityEngine.GL.Vertex3(-1.766748f, -5.060097f, 0.2358861f);
		UnityEngine.GL.Vertex3(-1.883583f, -5.262463f, 0.2400527f);
		UnityEngine.GL.Vertex3(-1.883583f, -5.262463f, 0.2400527f);
		UnityEngine.GL.Vertex3(-2.000484f, -5.464941f, 0.2455363f);
		UnityEngine.GL.Vertex3(-2.000484f, -5.464941f, 0.2455363f);
		UnityEngine.GL.Vertex3(-2.133453f, -5.695249f, 0.2520038f);
		UnityEngine.GL.Vertex3(-2.133453f, -5.695249f, 0.2520038f);
		UnityEngine.GL.Vertex3(-2.266389f, -5.925501f, 0.2594119f);
		UnityEngine.GL.Vertex3(-2.266389f, -5.925501f, 0.2594119f);
		UnityEngine.GL.Vertex3(-2.383316f, -6.128025f, 0.267257f);
		UnityEngine.GL.Vertex3(-2.383316f, -6.128025f, 0.267257f);
		UnityEngine.GL.Vertex3(-2.500404f, -6.330827f, 0.2745211f);
		UnityEngine.GL.Vertex3(-2.500404f, -6.330827f, 0.2745211f);
		UnityEngine.GL.Vertex3(-2.633642f, -6.561603f, 0.2801721f);
		UnityEngine.GL.Vertex3(-2.633642f, -6.561603f, 0.2801721f);
		UnityEngine.GL.Vertex3(-2.766834f, -6.792297f, 0.2832934f);
		UnityEngine.GL.Vertex3(-2.766834f, -6.792297f, 0.2832934f);
		// This run's highest z, 0.2842075, occurs near (-2.884, -6.995), after which z eases down
		// toward the outer end.
		UnityEngine.GL.Vertex3(-2.883946f, -6.995142f, 0.2842075f);
		UnityEngine.GL.Vertex3(-2.883946f, -6.995142f, 0.2842075f);
		UnityEngine.GL.Vertex3(-3.001003f, -7.19789f, 0.2837382f);
		UnityEngine.GL.Vertex3(-3.001003f, -7.19789f, 0.2837382f);
		UnityEngine.GL.Vertex3(-3.134049f, -7.428333f, 0.2827089f);
		UnityEngine.GL.Vertex3(-3.134049f, -7.428333f, 0.2827089f);
		UnityEngine.GL.Vertex3(-3.26713f, -7.658836f, 0.2817511f);
		UnityEngine.GL.Vertex3(-3.26713f, -7.658836f, 0.2817511f);
		UnityEngine.GL.Vertex3(-3.38421f, -7.861624f, 0.2803879f);
		UnityEngine.GL.Vertex3(-3.38421f, -7.861624f, 0.2803879f);
		UnityEngine.GL.Vertex3(-3.501325f, -8.064473f, 0.2777808f);
		UnityEngine.GL.Vertex3(-3.501325f, -8.064473f, 0.2777808f);
		UnityEngine.GL.Vertex3(-3.634464f, -8.295076f, 0.2730924f);
		UnityEngine.GL.Vertex3(-3.634464f, -8.295076f, 0.2730924f);
		UnityEngine.GL.Vertex3(-3.767584f, -8.525647f, 0.2674786f);
		UnityEngine.GL.Vertex3(-3.767584f, -8.525647f, 0.2674786f);
		UnityEngine.GL.Vertex3(-3.884695f, -8.72849f, 0.2615111f);
		UnityEngine.GL.Vertex3(-3.884695f, -8.72849f, 0.2615111f);
		UnityEngine.GL.Vertex3(-4.001826f, -8.931368f, 0.2534693f);
		UnityEngine.GL.Vertex3(-4.001826f, -8.931368f, 0.2534693f);
		// Outer end of the eighth run. Projecting onto the direction (-0.5, -0.866) gives 2.067 +
		// 7.934 ≈ 10.0, so the end sits ten units out along the band's centre direction.
		UnityEngine.GL.Vertex3(-4.134972f, -9.161982f, 0.2416368f);
		// Ninth run: the second edge of the 120 degree band and partner of the third run. It
		// starts at (-0.134009, 2.232111) with z exactly 0.24 and heads outward to (-4.134433,
		// 9.16105).
		UnityEngine.GL.Vertex3(-0.134009f, 2.232111f, 0.24f);
		UnityEngine.GL.Vertex3(-0.267042f, 2.46253f, 0.2390971f);
		UnityEngine.GL.Vertex3(-0.267042f, 2.46253f, 0.2390971f);
		UnityEngine.GL.Vertex3(-0.38405f, 2.665194f, 0.2390848f);
		UnityEngine.GL.Vertex3(-0.38405f, 2.665194f, 0.2390848f);
		UnityEngine.GL.Vertex3(-0.501207f, 2.868116f, 0.2377465f);
		UnityEngine.GL.Vertex3(-0.501207f, 2.868116f, 0.2377465f);
		UnityEngine.GL.Vertex3(-0.634526f, 3.099033f, 0.2328591f);
		UnityEngine.GL.Vertex3(-0.634526f, 3.099033f, 0.2328591f);
		UnityEngine.GL.Vertex3(-0.767953f, 3.330134f, 0.2228068f);
		UnityEngine.GL.Vertex3(-0.767953f, 3.330134f, 0.2228068f);
		UnityEngine.GL.Vertex3(-0.885034f, 3.532924f, 0.2098625f);
		UnityEngine.GL.Vertex3(-0.885034f, 3.532924f, 0.2098625f);
		UnityEngine.GL.Vertex3(-1.001725f, 3.735039f, 0.1975996f);
		UnityEngine.GL.Vertex3(-1.001725f, 3.735039f, 0.1975996f);
		UnityEngine.GL.Vertex3(-1.134349f, 3.964751f, 0.1895359f);
		UnityEngine.GL.Vertex3(-1.134349f, 3.964751f, 0.1895359f);
		// This run's lowest z, 0.1876636, occurs near (-1.267, 4.194). z then rises to about 0.256
		// near (-2.63, 6.56) and dips again before the outer end.
		UnityEngine.GL.Vertex3(-1.266961f, 4.194441f, 0.1876636f);
		UnityEngine.GL.Vertex3(-1.266961f, 4.194441f, 0.1876636f);
		UnityEngine.GL.Vertex3(-1.383663f, 4.396575f, 0.1902056f);
		UnityEngine.GL.Vertex3(-1.383663f, 4.396575f, 0.1902056f);
		UnityEngine.GL.Vertex3(-1.500565f, 4.599056f, 0.1950355f);
		UnityEngine.GL.Vertex3(-1.500565f, 4.599056f, 0.1950355f);
		UnityEngine.GL.Vertex3(-1.633653f, 4.829571f, 0.2000127f);
		UnityEngine.GL.Vertex3(-1.633653f, 4.829571f, 0.2000127f);
		UnityEngine.GL.Vertex3(-1.766716f, 5.060043f, 0.2038949f);
		UnityEngine.GL.Vertex3(-1.766716f, 5.060043f, 0.2038949f);
		UnityEngine.GL.Vertex3(-1.883641f, 5.262562f, 0.2076221f);
		UnityEngine.GL.Vertex3(-1.883641f, 5.262562f, 0.2076221f);
		UnityEngine.GL.Vertex3(-2.000514f, 5.464992f, 0.2123213f);
		UnityEngine.GL.Vertex3(-2.000514f, 5.464992f, 0.2123213f);
		UnityEngine.GL.Vertex3(-2.133343f, 5.695059f, 0.2191146f);
		UnityEngine.GL.Vertex3(-2.133343f, 5.695059f, 0.2191146f);
		UnityEngine.GL.Vertex3(-2.266135f, 5.925062f, 0.2291058f);
		UnityEngine.GL.Vertex3(-2.266135f, 5.925062f, 0.2291058f);
		UnityEngine.GL.Vertex3(-2.383021f, 6.127513f, 0.2406413f);
		UnityEngine.GL.Vertex3(-2.383021f, 6.127513f, 0.2406413f);
		UnityEngine.GL.Vertex3(-2.500257f, 6.330573f, 0.2507063f);
		UnityEngine.GL.Vertex3(-2.500257f, 6.330573f, 0.2507063f);
		UnityEngine.GL.Vertex3(-2.633818f, 6.561908f, 0.2562451f);
		UnityEngine.GL.Vertex3(-2.633818f, 6.561908f, 0.2562451f);
		UnityEngine.GL.Vertex3(-2.767358f, 6.793205f, 0.2545896f);
		UnityEngine.GL.Vertex3(-2.767358f, 6.793205f, 0.2545896f);
		UnityEngine.GL.Vertex3(-2.884603f, 6.99628f, 0.2477662f);
		UnityEngine.GL.Vertex3(-2.884603f, 6.99628f, 0.2477662f);
		UnityEngine.GL.Vertex3(-3.001475f, 7.198708f, 0.2397541f);
		UnityEngine.GL.Vertex3(-3.001475f, 7.198708f, 0.2397541f);
		UnityEngine.GL.Vertex3(-3.134221f, 7.428631f, 0.2344925f);
		UnityEngine.GL.Vertex3(-3.134221f, 7.428631f, 0.2344925f);
		UnityEngine.GL.Vertex3(-3.26703f, 7.658663f, 0.2331973f);
		UnityEngine.GL.Vertex3(-3.26703f, 7.658663f, 0.2331973f);
		UnityEngine.GL.Vertex3(-3.383882f, 7.861056f, 0.2339563f);
		UnityEngine.GL.Vertex3(-3.383882f, 7.861056f, 0.2339563f);
		UnityEngine.GL.Vertex3(-3.500804f, 8.063572f, 0.2360123f);
		UnityEngine.GL.Vertex3(-3.500804f, 8.063572f, 0.2360123f);
		UnityEngine.GL.Vertex3(-3.633748f, 8.293838f, 0.238603f);
		UnityEngine.GL.Vertex3(-3.633748f, 8.293838f, 0.238603f);
		UnityEngine.GL.Vertex3(-3.766581f, 8.523911f, 0.2434906f);
		UnityEngine.GL.Vertex3(-3.766581f, 8.523911f, 0.2434906f);
		UnityEngine.GL.Vertex3(-3.883548f, 8.726504f, 0.2501825f);
		UnityEngine.GL.Vertex3(-3.883548f, 8.726504f, 0.2501825f);
		UnityEngine.GL.Vertex3(-4.000877f, 8.929724f, 0.2545148f);
		UnityEngine.GL.Vertex3(-4.000877f, 8.929724f, 0.2545148f);
		// Last vertex of the ninth run. z ends at 0.2522929, just below its value of 0.2545148 one
		// step earlier.
		UnityEngine.GL.Vertex3(-4.134433f, 9.16105f, 0.2522929f);
		// Tenth run: the second edge of the 300 degree band, going inward from (5.866696,
		// -8.161418) to (1.866344, -1.232602). Checking the offset against direction (0.5, -0.866)
		// gives 1.866 × -0.866 - (-1.233 × 0.5) ≈ -1.0, opposite to the second run's +1.0. The two
		// runs therefore bound that band from either side, two units apart.
		UnityEngine.GL.Vertex3(5.866696f, -8.161418f, 0.2719114f);
		UnityEngine.GL.Vertex3(5.732965f, -7.929788f, 0.2756351f);
		UnityEngine.GL.Vertex3(5.732965f, -7.929788f, 0.2756351f);
		UnityEngine.GL.Vertex3(5.615493f, -7.72632f, 0.2704542f);
		UnityEngine.GL.Vertex3(5.615493f, -7.72632f, 0.2704542f);
		UnityEngine.GL.Vertex3(5.498481f, -7.52365f, 0.2618445f);
		UnityEngine.GL.Vertex3(5.498481f, -7.52365f, 0.2618445f);
		UnityEngine.GL.Vertex3(5.365717f, -7.293695f, 0.2552236f);
		UnityEngine.GL.Vertex3(5.365717f, -7.293695f, 0.2552236f);
		UnityEngine.GL.Vertex3(5.232869f, -7.063597f, 0.2525696f);
		UnityEngine.GL.Vertex3(5.232869f, -7.063597f, 0.2525696f);
		UnityEngine.GL.Vertex3(5.115906f, -6.86101f, 0.2511827f);
		UnityEngine.GL.Vertex3(5.115906f, -6.86101f, 0.2511827f);
		UnityEngine.GL.Vertex3(4.998839f, -6.658245f, 0.2494412f);
		UnityEngine.GL.Vertex3(4.998839f, -6.658245f, 0.2494412f);
		UnityEngine.GL.Vertex3(4.865649f, -6.427552f, 0.2457134f);
		UnityEngine.GL.Vertex3(4.865649f, -6.427552f, 0.2457134f);
		UnityEngine.GL.Vertex3(4.732439f, -6.196826f, 0.2394117f);
		UnityEngine.GL.Vertex3(4.732439f, -6.196826f, 0.2394117f);
		UnityEngine.GL.Vertex3(4.615411f, -5.994128f, 0.2319773f);
		UnityEngine.GL.Vertex3(4.615411f, -5.994128f, 0.2319773f);
		UnityEngine.GL.Vertex3(4.498562f, -5.791739f, 0.22481f);
		UnityEngine.GL.Vertex3(4.498562f, -5.791739f, 0.22481f);
		UnityEngine.GL.Vertex3(4.365732f, -5.561671f, 0.2193184f);
		UnityEngine.GL.Vertex3(4.365732f, -5.561671f, 0.2193184f);
		UnityEngine.GL.Vertex3(4.232905f, -5.331608f, 0.2167338f);
		UnityEngine.GL.Vertex3(4.232905f, -5.331608f, 0.2167338f);
		UnityEngine.GL.Vertex3(4.116049f, -5.129208f, 0.2164328f);
		UnityEngine.GL.Vertex3(4.116049f, -5.129208f, 0.2164328f);
		UnityEngine.GL.Vertex3(3.999081f, -4.926612f, 0.2169913f);
		UnityEngine.GL.Vertex3(3.999081f, -4.926612f, 0.2169913f);
		UnityEngine.GL.Vertex3(3.865978f, -4.696071f, 0.2169792f);
		UnityEngine.GL.Vertex3(3.865978f, -4.696071f, 0.2169792f);
		UnityEngine.GL.Vertex3(3.732884f, -4.465546f, 0.2157356f);
		UnityEngine.GL.Vertex3(3.732884f, -4.465546f, 0.2157356f);
		UnityEngine.GL.Vertex3(3.615918f, -4.262954f, 0.2141932f);
		UnityEngine.GL.Vertex3(3.615918f, -4.262954f, 0.2141932f);
		UnityEngine.GL.Vertex3(3.499037f, -4.06051f, 0.2133114f);
		UnityEngine.GL.Vertex3(3.499037f, -4.06051f, 0.2133114f);
		UnityEngine.GL.Vertex3(3.366167f, -3.830372f, 0.2140486f);
		UnityEngine.GL.Vertex3(3.366167f, -3.830372f, 0.2140486f);
		UnityEngine.GL.Vertex3(3.233309f, -3.600256f, 0.2172071f);
		UnityEngine.GL.Vertex3(3.233309f, -3.600256f, 0.2172071f);
		UnityEngine.GL.Vertex3(3.116425f, -3.397806f, 0.2219125f);
		UnityEngine.GL.Vertex3(3.116425f, -3.397806f, 0.2219125f);
		UnityEngine.GL.Vertex3(2.999375f, -3.19507f, 0.2266147f);
		UnityEngine.GL.Vertex3(2.999375f, -3.19507f, 0.2266147f);
		UnityEngine.GL.Vertex3(2.866153f, -2.964322f, 0.2297458f);
		UnityEngine.GL.Vertex3(2.866153f, -2.964322f, 0.2297458f);
		UnityEngine.GL.Vertex3(2.732939f, -2.73359f, 0.2300053f);
		UnityEngine.GL.Vertex3(2.732939f, -2.73359f, 0.2300053f);
		UnityEngine.GL.Vertex3(2.615882f, -2.53084f, 0.2283254f);
		UnityEngine.GL.Vertex3(2.615882f, -2.53084f, 0.2283254f);
		UnityEngine.GL.Vertex3(2.498981f, -2.328362f, 0.2265661f);
		UnityEngine.GL.Vertex3(2.498981f, -2.328362f, 0.2265661f);
		UnityEngine.GL.Vertex3(2.366114f, -2.09823f, 0.2265686f);
		UnityEngine.GL.Vertex3(2.366114f, -2.09823f, 0.2265686f);
		UnityEngine.GL.Vertex3(2.23322f, -1.868051f, 0.2287714f);
		UnityEngine.GL.Vertex3(2.23322f, -1.868051f, 0.2287714f);
		UnityEngine.GL.Vertex3(2.11633f, -1.665592f, 0.2320636f);
		UnityEngine.GL.Vertex3(2.11633f, -1.665592f, 0.2320636f);
		UnityEngine.GL.Vertex3(1.99937f, -1.46301f, 0.2359665f);
		UnityEngine.GL.Vertex3(1.99937f, -1.46301f, 0.2359665f);
		// Inner end of the tenth run, two units from the origin, with z 0.2399948, in line with
		// the 0.24 that every run has at its inner end.
		UnityEngine.GL.Vertex3(1.866344f, -1.232602f, 0.2399948f);
		// Eleventh run: the second edge of the 240 degree band and partner of the eighth run,
		// going outward from (-1.865798, -1.231657) to (-5.865847, -8.159945).
		UnityEngine.GL.Vertex3(-1.865798f, -1.231657f, 0.2399968f);
		UnityEngine.GL.Vertex3(-1.998824f, -1.462065f, 0.2429147f);
		UnityEngine.GL.Vertex3(-1.998824f, -1.462065f, 0.2429147f);
		UnityEngine.GL.Vertex3(-2.115802f, -1.664677f, 0.245673f);
		UnityEngine.GL.Vertex3(-2.115802f, -1.664677f, 0.245673f);
		UnityEngine.GL.Vertex3(-2.23282f, -1.867358f, 0.2481063f);
		UnityEngine.GL.Vertex3(-2.23282f, -1.867358f, 0.2481063f);
		UnityEngine.GL.Vertex3(-2.365928f, -2.097907f, 0.25005f);
		UnityEngine.GL.Vertex3(-2.365928f, -2.097907f, 0.25005f);
		UnityEngine.GL.Vertex3(-2.499043f, -2.328469f, 0.2507521f);
		UnityEngine.GL.Vertex3(-2.499043f, -2.328469f, 0.2507521f);
		UnityEngine.GL.Vertex3(-2.616054f, -2.531138f, 0.2503766f);
		UnityEngine.GL.Vertex3(-2.616054f, -2.531138f, 0.2503766f);
		UnityEngine.GL.Vertex3(-2.73297f, -2.733644f, 0.2501313f);
		UnityEngine.GL.Vertex3(-2.73297f, -2.733644f, 0.2501313f);
		UnityEngine.GL.Vertex3(-2.865899f, -2.963882f, 0.2512211f);
		UnityEngine.GL.Vertex3(-2.865899f, -2.963882f, 0.2512211f);
		UnityEngine.GL.Vertex3(-2.998857f, -3.194173f, 0.2534989f);
		UnityEngine.GL.Vertex3(-2.998857f, -3.194173f, 0.2534989f);
		UnityEngine.GL.Vertex3(-3.115765f, -3.396663f, 0.2562677f);
		UnityEngine.GL.Vertex3(-3.115765f, -3.396663f, 0.2562677f);
		UnityEngine.GL.Vertex3(-3.232671f, -3.59915f, 0.25991f);
		UnityEngine.GL.Vertex3(-3.232671f, -3.59915f, 0.25991f);
		UnityEngine.GL.Vertex3(-3.365571f, -3.829341f, 0.2648049f);
		UnityEngine.GL.Vertex3(-3.365571f, -3.829341f, 0.2648049f);
		UnityEngine.GL.Vertex3(-3.498419f, -4.05944f, 0.2720564f);
		UnityEngine.GL.Vertex3(-3.498419f, -4.05944f, 0.2720564f);
		UnityEngine.GL.Vertex3(-3.615354f, -4.261979f, 0.2805852f);
		UnityEngine.GL.Vertex3(-3.615354f, -4.261979f, 0.2805852f);
		UnityEngine.GL.Vertex3(-3.732594f, -4.465044f, 0.2874955f);
		UnityEngine.GL.Vertex3(-3.732594f, -4.465044f, 0.2874955f);
		// This run's highest z, 0.2898611, occurs near (-3.866, -4.696). z then falls to about
		// 0.226 around (-5.0, -6.66) before rising again at the outer end.
		UnityEngine.GL.Vertex3(-3.866073f, -4.696236f, 0.2898611f);
		UnityEngine.GL.Vertex3(-3.866073f, -4.696236f, 0.2898611f);
		UnityEngine.GL.Vertex3(-3.999558f, -4.927438f, 0.286218f);
		UnityEngine.GL.Vertex3(-3.999558f, -4.927438f, 0.286218f);
		UnityEngine.GL.Vertex3(-4.116809f, -5.130524f, 0.2784392f);
		UnityEngine.GL.Vertex3(-4.116809f, -5.130524f, 0.2784392f);
		UnityEngine.GL.Vertex3(-4.233797f, -5.333153f, 0.2686092f);
		UnityEngine.GL.Vertex3(-4.233797f, -5.333153f, 0.2686092f);
		UnityEngine.GL.Vertex3(-4.366745f, -5.563424f, 0.2587831f);
		UnityEngine.GL.Vertex3(-4.366745f, -5.563424f, 0.2587831f);
		UnityEngine.GL.Vertex3(-4.499786f, -5.793859f, 0.2493242f);
		UnityEngine.GL.Vertex3(-4.499786f, -5.793859f, 0.2493242f);
		UnityEngine.GL.Vertex3(-4.616716f, -5.996388f, 0.240089f);
		UnityEngine.GL.Vertex3(-4.616716f, -5.996388f, 0.240089f);
		UnityEngine.GL.Vertex3(-4.733479f, -6.198627f, 0.2323621f);
		UnityEngine.GL.Vertex3(-4.733479f, -6.198627f, 0.2323621f);
		UnityEngine.GL.Vertex3(-4.866263f, -6.428616f, 0.2273994f);
		UnityEngine.GL.Vertex3(-4.866263f, -6.428616f, 0.2273994f);
		UnityEngine.GL.Vertex3(-4.999032f, -6.658579f, 0.2260448f);
		UnityEngine.GL.Vertex3(-4.999032f, -6.658579f, 0.2260448f);
		UnityEngine.GL.Vertex3(-5.115792f, -6.860812f, 0.2275601f);
		UnityEngine.GL.Vertex3(-5.115792f, -6.860812f, 0.2275601f);
		UnityEngine.GL.Vertex3(-5.232635f, -7.063192f, 0.2317396f);
		UnityEngine.GL.Vertex3(-5.232635f, -7.063192f, 0.2317396f);
		UnityEngine.GL.Vertex3(-5.365532f, -7.293375f, 0.2371772f);
		UnityEngine.GL.Vertex3(-5.365532f, -7.293375f, 0.2371772f);
		UnityEngine.GL.Vertex3(-5.498371f, -7.523459f, 0.2448251f);
		UnityEngine.GL.Vertex3(-5.498371f, -7.523459f, 0.2448251f);
		UnityEngine.GL.Vertex3(-5.615247f, -7.725894f, 0.254226f);
		UnityEngine.GL.Vertex3(-5.615247f, -7.725894f, 0.254226f);
		UnityEngine.GL.Vertex3(-5.73242f, -7.928844f, 0.2627474f);
		UnityEngine.GL.Vertex3(-5.73242f, -7.928844f, 0.2627474f);
		UnityEngine.GL.Vertex3(-5.865847f, -8.159945f, 0.2677172f);
		// Twelfth run: the y = 1 edge of the band along +x and partner of the fifth run, going
		// inward from x 9.999556 to x 1.999872. z falls from 0.22187 to a low of 0.1852337 near x
		// 7.5, then climbs back to 0.24 at the inner end.
		UnityEngine.GL.Vertex3(9.999556f, 1f, 0.22187f);
		UnityEngine.GL.Vertex3(9.734595f, 1f, 0.2226881f);
		UnityEngine.GL.Vertex3(9.734595f, 1f, 0.2226881f);
		UnityEngine.GL.Vertex3(9.501173f, 1f, 0.2294509f);
		UnityEngine.GL.Vertex3(9.501173f, 1f, 0.2294509f);
		UnityEngine.GL.Vertex3(9.266715f, 1f, 0.2362158f);
		UnityEngine.GL.Vertex3(9.266715f, 1f, 0.2362158f);
		UnityEngine.GL.Vertex3(8.9995f, 1f, 0.2369781f);
		UnityEngine.GL.Vertex3(8.9995f, 1f, 0.2369781f);
		UnityEngine.GL.Vertex3(8.732196f, 1f, 0.2290323f);
		UnityEngine.GL.Vertex3(8.732196f, 1f, 0.2290323f);
		UnityEngine.GL.Vertex3(8.497771f, 1f, 0.2163772f);
		UnityEngine.GL.Vertex3(8.497771f, 1f, 0.2163772f);
		UnityEngine.GL.Vertex3(8.264227f, 1f, 0.2030325f);
		UnityEngine.GL.Vertex3(8.264227f, 1f, 0.2030325f);
		UnityEngine.GL.Vertex3(7.998833f, 1f, 0.1929519f);
		UnityEngine.GL.Vertex3(7.998833f, 1f, 0.1929519f);
		UnityEngine.GL.Vertex3(7.73339f, 1f, 0.187534f);
		UnityEngine.GL.Vertex3(7.73339f, 1f, 0.187534f);
		UnityEngine.GL.Vertex3(7.499874f, 1f, 0.1852337f);
		UnityEngine.GL.Vertex3(7.499874f, 1f, 0.1852337f);
		UnityEngine.GL.Vertex3(7.266291f, 1f, 0.1855825f);
		UnityEngine.GL.Vertex3(7.266291f, 1f, 0.1855825f);
		UnityEngine.GL.Vertex3(7.000634f, 1f, 0.1881047f);
		UnityEngine.GL.Vertex3(7.000634f, 1f, 0.1881047f);
		UnityEngine.GL.Vertex3(6.735067f, 1f, 0.1937879f);
		UnityEngine.GL.Vertex3(6.735067f, 1f, 0.1937879f);
		UnityEngine.GL.Vertex3(6.501449f, 1f, 0.2021825f);
		UnityEngine.GL.Vertex3(6.501449f, 1f, 0.2021825f);
		UnityEngine.GL.Vertex3(6.267262f, 1f, 0.2106714f);
		UnityEngine.GL.Vertex3(6.267262f, 1f, 0.2106714f);
		UnityEngine.GL.Vertex3(6.000507f, 1f, 0.2166034f);
		UnityEngine.GL.Vertex3(6.000507f, 1f, 0.2166034f);
		UnityEngine.GL.Vertex3(5.733798f, 1f, 0.2174413f);
		UnityEngine.GL.Vertex3(5.733798f, 1f, 0.2174413f);
		UnityEngine.GL.Vertex3(5.499572f, 1f, 0.214837f);
		UnityEngine.GL.Vertex3(5.499572f, 1f, 0.214837f);
		UnityEngine.GL.Vertex3(5.265946f, 1f, 0.2124174f);
		UnityEngine.GL.Vertex3(5.265946f, 1f, 0.2124174f);
		UnityEngine.GL.Vertex3(5.000638f, 1f, 0.2137868f);
		UnityEngine.GL.Vertex3(5.000638f, 1f, 0.2137868f);
		UnityEngine.GL.Vertex3(4.735272f, 1f, 0.2207008f);
		UnityEngine.GL.Vertex3(4.735272f, 1f, 0.2207008f);
		UnityEngine.GL.Vertex3(4.501689f, 1f, 0.2305457f);
		UnityEngine.GL.Vertex3(4.501689f, 1f, 0.2305457f);
		UnityEngine.GL.Vertex3(4.267457f, 1f, 0.2403757f);
		UnityEngine.GL.Vertex3(4.267457f, 1f, 0.2403757f);
		UnityEngine.GL.Vertex3(4.000663f, 1f, 0.2472053f);
		UnityEngine.GL.Vertex3(4.000663f, 1f, 0.2472053f);
		UnityEngine.GL.Vertex3(3.734005f, 1f, 0.2492246f);
		UnityEngine.GL.Vertex3(3.734005f, 1f, 0.2492246f);
		UnityEngine.GL.Vertex3(3.499681f, 1f, 0.2479376f);
		UnityEngine.GL.Vertex3(3.499681f, 1f, 0.2479376f);
		UnityEngine.GL.Vertex3(3.265683f, 1f, 0.2453097f);
		UnityEngine.GL.Vertex3(3.265683f, 1f, 0.2453097f);
		UnityEngine.GL.Vertex3(2.999779f, 1f, 0.2432956f);
		UnityEngine.GL.Vertex3(2.999779f, 1f, 0.2432956f);
		UnityEngine.GL.Vertex3(2.733812f, 1f, 0.2423682f);
		UnityEngine.GL.Vertex3(2.733812f, 1f, 0.2423682f);
		UnityEngine.GL.Vertex3(2.499871f, 1f, 0.2416026f);
		UnityEngine.GL.Vertex3(2.499871f, 1f, 0.2416026f);
		UnityEngine.GL.Vertex3(2.265925f, 1f, 0.2408601f);
		UnityEngine.GL.Vertex3(2.265925f, 1f, 0.2408601f);
		// Final vertex. Twelve runs of 64 vertices give 768 vertices and 384 segments. The count
		// is even, as GL.LINES requires, and each run ends on the second vertex of a pair, so no
		// unpaired vertex reaches End.
		UnityEngine.GL.Vertex3(1.999872f, 1f, 0.24f);
		// Closes the primitive opened by Begin(1). Every vertex must come between the two calls,
		// so any run added after this line would need its own Begin/End pair.
		UnityEngine.GL.End();
	}
}
