/// <summary>
/// Draws a fixed set of white line segments in the z = 0 plane with Unity's immediate-mode GL API,
/// and reports two corner points built from extreme coordinates of those segments. OnDrawLines
/// first emits connected polylines that branch from shared points, then short detached dashes that
/// continue just past the ends of several of those chains. The corner getters and the drawing share
/// no state: every value is a literal, so moving a vertex does not change the corners unless they
/// are edited too.
/// </summary>
public class OverworldTaperedRoadsSouthLines : Line {

	/// <summary>
	/// Holds no fields, so every instance draws the same geometry and returns the same corners.
	/// </summary>
	public OverworldTaperedRoadsSouthLines() {
	}

	/// <summary>
	/// Each component is copied from a drawn vertex: x = 7.095212 comes from the vertex (7.095212,
	/// -12.940671), and y = -17.47729 from (3.116431, -17.47729), the lowest y among all vertices.
	/// </summary>
	public override UnityEngine.Vector3 GetMinPoint() {
		return new UnityEngine.Vector3(7.095212f, -17.47729f, 0.0f);
	}

	/// <summary>
	/// y = -8.801087 is the highest y reached, at vertex (-10.284195, -8.801087), and x = -16.9761
	/// comes from the vertex (-16.9761, -9.782141); z is 0 because every vertex lies in the z = 0
	/// plane.
	/// </summary>
	public override UnityEngine.Vector3 GetMaxPoint() {
		return new UnityEngine.Vector3(-16.9761f, -8.801087f, 0.0f);
	}

	public override void OnDrawLines() {
		// In GL.LINES mode the vertices are taken two at a time, and each pair is one independent
		// segment; the blank lines between pairs only mark those pairs, so every edit must add or
		// remove vertices in twos.
		UnityEngine.GL.Begin( UnityEngine.GL.LINES );
		// Set once before the first vertex, this opaque white applies to every vertex that
		// follows, since no other GL.Color call appears before End.
		UnityEngine.GL.Color( new UnityEngine.Color( 1.0f, 1.0f, 1.0f, 1.0f ) );
		// A chain begins here: each later pair starts on the previous pair's end, so (-4.264749,
		// -12.335383) to (-3.637642, -12.876976) continues from that point and the run draws as
		// one unbroken polyline down to (-2.806324, -14.683768).
		UnityEngine.GL.Vertex3( -4.264749f, -12.335383f, 0.0f );
		UnityEngine.GL.Vertex3( -3.637642f, -12.876976f, 0.0f );

		UnityEngine.GL.Vertex3( -3.637642f, -12.876976f, 0.0f );
		UnityEngine.GL.Vertex3( -3.281331f, -14.259461f, 0.0f );

		UnityEngine.GL.Vertex3( -3.281331f, -14.259461f, 0.0f );
		UnityEngine.GL.Vertex3( -2.967778f, -14.416238f, 0.0f );

		UnityEngine.GL.Vertex3( -2.967778f, -14.416238f, 0.0f );
		UnityEngine.GL.Vertex3( -2.806324f, -14.683768f, 0.0f );

		// Starts a new chain, because this start point differs from the previous end (-2.806324,
		// -14.683768); nothing is drawn across that gap.
		UnityEngine.GL.Vertex3( -0.868856f, -12.530799f, 0.0f );
		UnityEngine.GL.Vertex3( -0.227497f, -12.659071f, 0.0f );

		UnityEngine.GL.Vertex3( -0.227497f, -12.659071f, 0.0f );
		UnityEngine.GL.Vertex3( -0.056468f, -13.015382f, 0.0f );

		UnityEngine.GL.Vertex3( -0.056468f, -13.015382f, 0.0f );
		UnityEngine.GL.Vertex3( 0.157318f, -13.157907f, 0.0f );

		UnityEngine.GL.Vertex3( 0.157318f, -13.157907f, 0.0f );
		UnityEngine.GL.Vertex3( 0.214328f, -13.542722f, 0.0f );

		UnityEngine.GL.Vertex3( 0.214328f, -13.542722f, 0.0f );
		UnityEngine.GL.Vertex3( 0.542134f, -13.699499f, 0.0f );

		UnityEngine.GL.Vertex3( 0.542134f, -13.699499f, 0.0f );
		UnityEngine.GL.Vertex3( 1.126483f, -14.05581f, 0.0f );

		UnityEngine.GL.Vertex3( 1.126483f, -14.05581f, 0.0f );
		UnityEngine.GL.Vertex3( 1.112231f, -14.412121f, 0.0f );

		UnityEngine.GL.Vertex3( 1.112231f, -14.412121f, 0.0f );
		UnityEngine.GL.Vertex3( 1.34027f, -14.925208f, 0.0f );

		UnityEngine.GL.Vertex3( 1.34027f, -14.925208f, 0.0f );
		UnityEngine.GL.Vertex3( 1.949185f, -14.75005f, 0.0f );

		UnityEngine.GL.Vertex3( 1.949185f, -14.75005f, 0.0f );
		UnityEngine.GL.Vertex3( 2.20572f, -14.903971f, 0.0f );

		UnityEngine.GL.Vertex3( 2.20572f, -14.903971f, 0.0f );
		UnityEngine.GL.Vertex3( 2.650379f, -14.579027f, 0.0f );

		UnityEngine.GL.Vertex3( 2.650379f, -14.579027f, 0.0f );
		UnityEngine.GL.Vertex3( 3.043732f, -14.664538f, 0.0f );

		// The point (3.043732, -14.664538) is also where a later chain ends, so the two chains
		// meet there only because the literals match exactly.
		UnityEngine.GL.Vertex3( 3.043732f, -14.664538f, 0.0f );
		UnityEngine.GL.Vertex3( 2.821461f, -15.399743f, 0.0f );

		UnityEngine.GL.Vertex3( 2.821461f, -15.399743f, 0.0f );
		UnityEngine.GL.Vertex3( 2.684678f, -16.203339f, 0.0f );

		UnityEngine.GL.Vertex3( 2.684678f, -16.203339f, 0.0f );
		UnityEngine.GL.Vertex3( 2.958243f, -16.750467f, 0.0f );

		// Branches off the earlier chain by starting again on its vertex (0.542134, -13.699499);
		// changing that vertex in one place without the other would open a visible gap at the
		// fork.
		UnityEngine.GL.Vertex3( 0.542134f, -13.699499f, 0.0f );
		UnityEngine.GL.Vertex3( 0.656153f, -13.328937f, 0.0f );

		UnityEngine.GL.Vertex3( 0.656153f, -13.328937f, 0.0f );
		UnityEngine.GL.Vertex3( 0.955454f, -12.986878f, 0.0f );

		UnityEngine.GL.Vertex3( 0.955454f, -12.986878f, 0.0f );
		UnityEngine.GL.Vertex3( 1.497046f, -12.716083f, 0.0f );

		UnityEngine.GL.Vertex3( 1.497046f, -12.716083f, 0.0f );
		UnityEngine.GL.Vertex3( 1.440037f, -12.145986f, 0.0f );

		UnityEngine.GL.Vertex3( 1.440037f, -12.145986f, 0.0f );
		UnityEngine.GL.Vertex3( 1.8106f, -11.704161f, 0.0f );

		UnityEngine.GL.Vertex3( 1.8106f, -11.704161f, 0.0f );
		UnityEngine.GL.Vertex3( 1.554056f, -11.162568f, 0.0f );

		UnityEngine.GL.Vertex3( 1.554056f, -11.162568f, 0.0f );
		UnityEngine.GL.Vertex3( 1.000023f, -10.486619f, 0.0f );

		// This chain descends to (3.043732, -14.664538), joining the earlier one, then continues
		// on to (4.531243, -15.570703).
		UnityEngine.GL.Vertex3( 4.258024f, -12.013619f, 0.0f );
		UnityEngine.GL.Vertex3( 4.052792f, -12.885858f, 0.0f );

		UnityEngine.GL.Vertex3( 4.052792f, -12.885858f, 0.0f );
		UnityEngine.GL.Vertex3( 3.300273f, -13.843609f, 0.0f );

		UnityEngine.GL.Vertex3( 3.300273f, -13.843609f, 0.0f );
		UnityEngine.GL.Vertex3( 3.043732f, -14.664538f, 0.0f );

		UnityEngine.GL.Vertex3( 3.043732f, -14.664538f, 0.0f );
		UnityEngine.GL.Vertex3( 3.402786f, -14.732929f, 0.0f );

		UnityEngine.GL.Vertex3( 3.402786f, -14.732929f, 0.0f );
		UnityEngine.GL.Vertex3( 3.744742f, -14.425169f, 0.0f );

		UnityEngine.GL.Vertex3( 3.744742f, -14.425169f, 0.0f );
		UnityEngine.GL.Vertex3( 4.206382f, -14.476462f, 0.0f );

		UnityEngine.GL.Vertex3( 4.206382f, -14.476462f, 0.0f );
		UnityEngine.GL.Vertex3( 4.650925f, -14.613245f, 0.0f );

		UnityEngine.GL.Vertex3( 4.650925f, -14.613245f, 0.0f );
		UnityEngine.GL.Vertex3( 4.514145f, -14.989389f, 0.0f );

		UnityEngine.GL.Vertex3( 4.514145f, -14.989389f, 0.0f );
		UnityEngine.GL.Vertex3( 4.531243f, -15.570703f, 0.0f );

		// Another fork, restarting from the shared vertex (1.34027, -14.925208) and running down
		// to (0.675183, -16.547369).
		UnityEngine.GL.Vertex3( 1.34027f, -14.925208f, 0.0f );
		UnityEngine.GL.Vertex3( 1.066633f, -15.540891f, 0.0f );

		UnityEngine.GL.Vertex3( 1.066633f, -15.540891f, 0.0f );
		UnityEngine.GL.Vertex3( 0.621973f, -15.917141f, 0.0f );

		UnityEngine.GL.Vertex3( 0.621973f, -15.917141f, 0.0f );
		UnityEngine.GL.Vertex3( 0.675183f, -16.547369f, 0.0f );

		// A standalone chain with no vertex in common with the others, ending at (-6.201224,
		// -15.854195).
		UnityEngine.GL.Vertex3( -6.611679f, -10.860324f, 0.0f );
		UnityEngine.GL.Vertex3( -6.662986f, -11.253676f, 0.0f );

		UnityEngine.GL.Vertex3( -6.662986f, -11.253676f, 0.0f );
		UnityEngine.GL.Vertex3( -6.355145f, -12.091689f, 0.0f );

		UnityEngine.GL.Vertex3( -6.355145f, -12.091689f, 0.0f );
		UnityEngine.GL.Vertex3( -6.423553f, -13.152032f, 0.0f );

		UnityEngine.GL.Vertex3( -6.423553f, -13.152032f, 0.0f );
		UnityEngine.GL.Vertex3( -6.645884f, -13.938738f, 0.0f );

		UnityEngine.GL.Vertex3( -6.645884f, -13.938738f, 0.0f );
		UnityEngine.GL.Vertex3( -6.081508f, -14.862262f, 0.0f );

		UnityEngine.GL.Vertex3( -6.081508f, -14.862262f, 0.0f );
		UnityEngine.GL.Vertex3( -6.201224f, -15.854195f, 0.0f );

		// The chain from (-7.387927, -10.391124) has a fork at (-8.482474, -11.365955): the pair
		// that begins with that same vertex further down starts the second arm.
		UnityEngine.GL.Vertex3( -7.387927f, -10.391124f, 0.0f );
		UnityEngine.GL.Vertex3( -7.798382f, -11.160728f, 0.0f );

		UnityEngine.GL.Vertex3( -7.798382f, -11.160728f, 0.0f );
		UnityEngine.GL.Vertex3( -8.482474f, -11.365955f, 0.0f );

		UnityEngine.GL.Vertex3( -8.482474f, -11.365955f, 0.0f );
		UnityEngine.GL.Vertex3( -8.721907f, -11.708001f, 0.0f );

		UnityEngine.GL.Vertex3( -8.721907f, -11.708001f, 0.0f );
		UnityEngine.GL.Vertex3( -9.730942f, -12.22107f, 0.0f );

		UnityEngine.GL.Vertex3( -9.730942f, -12.22107f, 0.0f );
		UnityEngine.GL.Vertex3( -10.637363f, -13.076185f, 0.0f );

		UnityEngine.GL.Vertex3( -10.637363f, -13.076185f, 0.0f );
		UnityEngine.GL.Vertex3( -11.253046f, -13.435333f, 0.0f );

		UnityEngine.GL.Vertex3( -8.482474f, -11.365955f, 0.0f );
		UnityEngine.GL.Vertex3( -9.081055f, -11.40016f, 0.0f );

		UnityEngine.GL.Vertex3( -9.081055f, -11.40016f, 0.0f );
		UnityEngine.GL.Vertex3( -9.816454f, -11.041012f, 0.0f );

		UnityEngine.GL.Vertex3( -9.816454f, -11.041012f, 0.0f );
		UnityEngine.GL.Vertex3( -10.38083f, -11.62249f, 0.0f );

		UnityEngine.GL.Vertex3( -10.38083f, -11.62249f, 0.0f );
		UnityEngine.GL.Vertex3( -10.945206f, -11.502774f, 0.0f );

		UnityEngine.GL.Vertex3( -10.945206f, -11.502774f, 0.0f );
		UnityEngine.GL.Vertex3( -11.338558f, -12.135559f, 0.0f );

		UnityEngine.GL.Vertex3( -11.338558f, -12.135559f, 0.0f );
		UnityEngine.GL.Vertex3( -11.790384f, -12.092555f, 0.0f );

		// This chain runs almost level at y near -9.8 out to x = -15.806865; the first dashes
		// below carry on from that end.
		UnityEngine.GL.Vertex3( -11.993052f, -9.813739f, 0.0f );
		UnityEngine.GL.Vertex3( -12.831065f, -9.796637f, 0.0f );

		UnityEngine.GL.Vertex3( -12.831065f, -9.796637f, 0.0f );
		UnityEngine.GL.Vertex3( -13.720385f, -9.694023f, 0.0f );

		UnityEngine.GL.Vertex3( -13.720385f, -9.694023f, 0.0f );
		UnityEngine.GL.Vertex3( -14.72942f, -9.830842f, 0.0f );

		UnityEngine.GL.Vertex3( -14.72942f, -9.830842f, 0.0f );
		UnityEngine.GL.Vertex3( -15.806865f, -9.81374f, 0.0f );

		// This chain reaches the highest point drawn, y = -8.801087, which is also the y returned
		// by GetMaxPoint.
		UnityEngine.GL.Vertex3( -7.889874f, -9.228644f, 0.0f );
		UnityEngine.GL.Vertex3( -8.283226f, -9.126031f, 0.0f );

		UnityEngine.GL.Vertex3( -8.283226f, -9.126031f, 0.0f );
		UnityEngine.GL.Vertex3( -9.275159f, -9.143133f, 0.0f );

		UnityEngine.GL.Vertex3( -9.275159f, -9.143133f, 0.0f );
		UnityEngine.GL.Vertex3( -10.284195f, -8.801087f, 0.0f );

		// Two more forks follow: this one restarts from (4.650925, -14.613245) and the next from
		// (5.42031, -13.997736), each reusing an earlier vertex exactly.
		UnityEngine.GL.Vertex3( 4.650925f, -14.613245f, 0.0f );
		UnityEngine.GL.Vertex3( 4.975777f, -14.151613f, 0.0f );

		UnityEngine.GL.Vertex3( 4.975777f, -14.151613f, 0.0f );
		UnityEngine.GL.Vertex3( 5.42031f, -13.997736f, 0.0f );

		UnityEngine.GL.Vertex3( 5.42031f, -13.997736f, 0.0f );
		UnityEngine.GL.Vertex3( 5.796454f, -14.185808f, 0.0f );

		UnityEngine.GL.Vertex3( 5.796454f, -14.185808f, 0.0f );
		UnityEngine.GL.Vertex3( 6.326476f, -14.30549f, 0.0f );

		UnityEngine.GL.Vertex3( 5.42031f, -13.997736f, 0.0f );
		UnityEngine.GL.Vertex3( 6.121306f, -13.707079f, 0.0f );

		UnityEngine.GL.Vertex3( 6.121306f, -13.707079f, 0.0f );
		UnityEngine.GL.Vertex3( 6.480353f, -13.313837f, 0.0f );

		// From here on the pairs no longer share endpoints, so each draws a separate dash. For
		// example, this dash spans dx = -0.16423, dy = 0.009124, about 0.164 long, and the next
		// starts 0.1155 further left at x = -16.20523, leaving an undrawn gap.
		UnityEngine.GL.Vertex3( -15.925475f, -9.81374f, 0.0f );
		UnityEngine.GL.Vertex3( -16.089705f, -9.804616f, 0.0f );

		UnityEngine.GL.Vertex3( -16.20523f, -9.806434f, 0.0f );
		UnityEngine.GL.Vertex3( -16.369625f, -9.811922f, 0.0f );

		UnityEngine.GL.Vertex3( -16.516748f, -9.811713f, 0.0f );
		UnityEngine.GL.Vertex3( -16.681143f, -9.817202f, 0.0f );

		UnityEngine.GL.Vertex3( -16.813147f, -9.804536f, 0.0f );
		UnityEngine.GL.Vertex3( -16.9761f, -9.782141f, 0.0f );

		// These dashes sit next to the chain end (-11.790384, -12.092555). The pair nearest that
		// end comes after the farther ones in the code; order does not matter to GL.LINES, because
		// every pair is drawn on its own.
		UnityEngine.GL.Vertex3( -12.286582f, -12.141646f, 0.0f );
		UnityEngine.GL.Vertex3( -12.425717f, -12.229381f, 0.0f );

		UnityEngine.GL.Vertex3( -12.546856f, -12.2787f, 0.0f );
		UnityEngine.GL.Vertex3( -12.711014f, -12.268316f, 0.0f );

		UnityEngine.GL.Vertex3( -11.987944f, -12.09946f, 0.0f );
		UnityEngine.GL.Vertex3( -12.152384f, -12.095574f, 0.0f );

		// Dashes trailing the chain end (-11.253046, -13.435333); each is about 0.16 long with a
		// small gap before the next.
		UnityEngine.GL.Vertex3( -11.33038f, -13.619536f, 0.0f );
		UnityEngine.GL.Vertex3( -11.392781f, -13.771726f, 0.0f );

		UnityEngine.GL.Vertex3( -11.517197f, -13.866928f, 0.0f );
		UnityEngine.GL.Vertex3( -11.67734f, -13.904472f, 0.0f );

		UnityEngine.GL.Vertex3( -11.834942f, -13.929019f, 0.0f );
		UnityEngine.GL.Vertex3( -11.99823f, -13.948821f, 0.0f );

		UnityEngine.GL.Vertex3( -12.161862f, -13.982239f, 0.0f );
		UnityEngine.GL.Vertex3( -12.32515f, -14.002041f, 0.0f );

		// Dashes continuing left from the chain end (-10.284195, -8.801087), about 0.164 long
		// each, stepping toward x = -11.287344.
		UnityEngine.GL.Vertex3( -10.471443f, -8.814233f, 0.0f );
		UnityEngine.GL.Vertex3( -10.635342f, -8.828101f, 0.0f );

		UnityEngine.GL.Vertex3( -10.781884f, -8.839575f, 0.0f );
		UnityEngine.GL.Vertex3( -10.945783f, -8.853443f, 0.0f );

		UnityEngine.GL.Vertex3( -11.123446f, -8.875865f, 0.0f );
		UnityEngine.GL.Vertex3( -11.287344f, -8.889733f, 0.0f );

		// Dashes continuing down from the chain end (-6.201224, -15.854195).
		UnityEngine.GL.Vertex3( -6.25155f, -16.038353f, 0.0f );
		UnityEngine.GL.Vertex3( -6.336153f, -16.179409f, 0.0f );

		UnityEngine.GL.Vertex3( -6.403601f, -16.304441f, 0.0f );
		UnityEngine.GL.Vertex3( -6.488203f, -16.445498f, 0.0f );

		UnityEngine.GL.Vertex3( -6.502636f, -16.622395f, 0.0f );
		UnityEngine.GL.Vertex3( -6.490534f, -16.78643f, 0.0f );

		// Dashes continuing from the chain end (-2.806324, -14.683768).
		UnityEngine.GL.Vertex3( -2.742272f, -14.782361f, 0.0f );
		UnityEngine.GL.Vertex3( -2.671167f, -14.886653f, 0.0f );

		UnityEngine.GL.Vertex3( -2.612682f, -14.974951f, 0.0f );
		UnityEngine.GL.Vertex3( -2.534673f, -15.074184f, 0.0f );

		UnityEngine.GL.Vertex3( -2.473304f, -15.171347f, 0.0f );
		UnityEngine.GL.Vertex3( -2.395295f, -15.27058f, 0.0f );

		// Dashes continuing from the chain end (0.675183, -16.547369). The last one reaches y =
		// -17.26176, which is still above the lowest y used by GetMinPoint.
		UnityEngine.GL.Vertex3( 0.652704f, -16.66914f, 0.0f );
		UnityEngine.GL.Vertex3( 0.61964f, -16.790956f, 0.0f );

		UnityEngine.GL.Vertex3( 0.589513f, -16.895134f, 0.0f );
		UnityEngine.GL.Vertex3( 0.581466f, -17.021101f, 0.0f );

		UnityEngine.GL.Vertex3( 0.580345f, -17.135958f, 0.0f );
		UnityEngine.GL.Vertex3( 0.590634f, -17.26176f, 0.0f );

		// These dashes carry the chain ending at (2.958243, -16.750467) down to y = -17.47729, the
		// lowest point drawn and the y of GetMinPoint.
		UnityEngine.GL.Vertex3( 3.024235f, -16.853046f, 0.0f );
		UnityEngine.GL.Vertex3( 3.088264f, -16.961824f, 0.0f );

		UnityEngine.GL.Vertex3( 3.120682f, -17.097744f, 0.0f );
		UnityEngine.GL.Vertex3( 3.118522f, -17.223948f, 0.0f );

		UnityEngine.GL.Vertex3( 3.110103f, -17.351227f, 0.0f );
		UnityEngine.GL.Vertex3( 3.116431f, -17.47729f, 0.0f );

		// Dashes continuing from the chain end (4.531243, -15.570703).
		UnityEngine.GL.Vertex3( 4.492912f, -15.671298f, 0.0f );
		UnityEngine.GL.Vertex3( 4.419782f, -15.774176f, 0.0f );

		UnityEngine.GL.Vertex3( 4.366206f, -15.874027f, 0.0f );
		UnityEngine.GL.Vertex3( 4.293077f, -15.976905f, 0.0f );

		UnityEngine.GL.Vertex3( 4.233165f, -16.076756f, 0.0f );
		UnityEngine.GL.Vertex3( 4.160036f, -16.179634f, 0.0f );

		// Dashes past the chain end (6.480353, -13.313837). Each pair lists its outer vertex
		// first, which has no effect, since GL.LINES segments have no direction. The farthest one
		// reaches x = 7.095212, the x of GetMinPoint.
		UnityEngine.GL.Vertex3( 6.677083f, -13.194083f, 0.0f );
		UnityEngine.GL.Vertex3( 6.568946f, -13.259187f, 0.0f );

		UnityEngine.GL.Vertex3( 6.879812f, -13.067377f, 0.0f );
		UnityEngine.GL.Vertex3( 6.771675f, -13.132481f, 0.0f );

		UnityEngine.GL.Vertex3( 7.095212f, -12.940671f, 0.0f );
		UnityEngine.GL.Vertex3( 6.987075f, -13.005774f, 0.0f );

		// Dashes past the chain end (6.326476, -14.30549), the last geometry drawn.
		UnityEngine.GL.Vertex3( 6.527918f, -14.394181f, 0.0f );
		UnityEngine.GL.Vertex3( 6.414017f, -14.339789f, 0.0f );

		UnityEngine.GL.Vertex3( 6.730648f, -14.501881f, 0.0f );
		UnityEngine.GL.Vertex3( 6.616746f, -14.447489f, 0.0f );

		UnityEngine.GL.Vertex3( 6.897662f, -14.662678f, 0.0f );
		UnityEngine.GL.Vertex3( 6.817179f, -14.565445f, 0.0f );

		// Closes the batch opened by Begin; the two calls must stay paired for the vertices above
		// to be submitted.
		UnityEngine.GL.End();
	}
}
