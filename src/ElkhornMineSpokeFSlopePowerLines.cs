/// <summary>
/// Draws a fixed white curve as immediate-mode line segments, with every coordinate and per-point
/// alpha written as a literal. The curve runs from x -10 to x -30 at y close to -0.9, while z
/// wanders downward from 2.2 to 0.211833. GetMinPoint and GetMaxPoint return two corner points
/// whose components are copied from the extreme coordinates of that same curve. OnDrawLines keeps
/// no state, so each call emits the whole curve again. Moving a vertex that supplies an extreme
/// value means editing the matching corner literal by hand.
/// </summary>
public class ElkhornMineSpokeFSlopePowerLines : Line
{
    /// <summary>
    /// Nothing to set up: the class has no fields, and every value it reports is a literal inside
    /// the overrides, so all instances behave identically.
    /// </summary>
    public ElkhornMineSpokeFSlopePowerLines()
    {
    }

    /// <summary>
    /// This corner joins the greatest x drawn (-10, the first vertex), the smaller of the two y
    /// values (-0.900002, used from x -25.721434 onward) and the least z (0.211833, the last
    /// vertex). None of these is computed, so moving the first vertex, the last vertex or the
    /// tail's y leaves this point stale unless it is updated too.
    /// </summary>
    public override UnityEngine.Vector3 GetMinPoint()
    {
        return new UnityEngine.Vector3(-10f, -0.900002f, 0.211833f);
    }

    /// <summary>
    /// This corner holds the least x drawn (-30, the last vertex), the larger y (-0.900001, used up
    /// to x -25.466995) and the greatest z (2.2, the first vertex). With GetMinPoint, the pair
    /// spans x from -10 to -30, y across a 0.000001 spread and z from 0.211833 to 2.2.
    /// </summary>
    public override UnityEngine.Vector3 GetMaxPoint()
    {
        return new UnityEngine.Vector3(-30f, -0.900001f, 2.2f);
    }

    public override void OnDrawLines()
    {
        // Mode 1 is GL.LINES, so vertices are taken in pairs and each pair forms its own segment.
        // Every interior point is emitted twice in a row, once to end the previous segment and
        // once to start the next, and that repetition joins the segments into one continuous
        // curve. A new point has to be added twice as well. Adding it once pairs every later
        // vertex with the wrong partner.
        UnityEngine.GL.Begin(1);
        // GL.Color sets the colour of every following vertex until the next call, so the first
        // point (-10, -0.900001, 2.2) is white at alpha 0. Red, green and blue stay 1 throughout
        // and only alpha changes. Each colour call comes just before the first copy of a shared
        // point, so both copies of that point carry the same alpha.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
        UnityEngine.GL.Vertex3(-10f, -0.900001f, 2.2f);
        // From here alpha climbs point by point through 0.033809, 0.141524, 0.29698, 0.477052,
        // 0.661015, 0.827458 and 0.95096 to 1 at x -12.008776, then falls through similar values
        // to 0. The first segment, from x -10 to -10.279101, therefore has endpoint alphas 0 and
        // 0.033809.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.033809f));
        UnityEngine.GL.Vertex3(-10.279101f, -0.900001f, 2.189062f);
        UnityEngine.GL.Vertex3(-10.279101f, -0.900001f, 2.189062f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.141524f));
        UnityEngine.GL.Vertex3(-10.533415f, -0.900001f, 2.15649f);
        UnityEngine.GL.Vertex3(-10.533415f, -0.900001f, 2.15649f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.29698f));
        UnityEngine.GL.Vertex3(-10.771335f, -0.900001f, 2.108234f);
        UnityEngine.GL.Vertex3(-10.771335f, -0.900001f, 2.108234f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.477052f));
        UnityEngine.GL.Vertex3(-11.001253f, -0.900001f, 2.050246f);
        UnityEngine.GL.Vertex3(-11.001253f, -0.900001f, 2.050246f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.661015f));
        UnityEngine.GL.Vertex3(-11.231564f, -0.900001f, 1.988476f);
        UnityEngine.GL.Vertex3(-11.231564f, -0.900001f, 1.988476f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.827458f));
        UnityEngine.GL.Vertex3(-11.470659f, -0.900001f, 1.928876f);
        UnityEngine.GL.Vertex3(-11.470659f, -0.900001f, 1.928876f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.95096f));
        UnityEngine.GL.Vertex3(-11.726933f, -0.900001f, 1.877396f);
        UnityEngine.GL.Vertex3(-11.726933f, -0.900001f, 1.877396f);
        // This is the first alpha peak, full opacity at x -12.008776. Around it z is not
        // monotonic: it falls from 2.2 to 1.816751 at x -12.53852, then rises to 1.843794 at x
        // -13.473847 before dropping again.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
        UnityEngine.GL.Vertex3(-12.008776f, -0.900001f, 1.839988f);
        UnityEngine.GL.Vertex3(-12.008776f, -0.900001f, 1.839988f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.953372f));
        UnityEngine.GL.Vertex3(-12.285254f, -0.900001f, 1.82114f);
        UnityEngine.GL.Vertex3(-12.285254f, -0.900001f, 1.82114f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.836359f));
        UnityEngine.GL.Vertex3(-12.53852f, -0.900001f, 1.816751f);
        UnityEngine.GL.Vertex3(-12.53852f, -0.900001f, 1.816751f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.678402f));
        UnityEngine.GL.Vertex3(-12.776294f, -0.900001f, 1.82182f);
        UnityEngine.GL.Vertex3(-12.776294f, -0.900001f, 1.82182f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.50192f));
        UnityEngine.GL.Vertex3(-13.006294f, -0.900001f, 1.831349f);
        UnityEngine.GL.Vertex3(-13.006294f, -0.900001f, 1.831349f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.325127f));
        UnityEngine.GL.Vertex3(-13.236239f, -0.900001f, 1.84034F);
        UnityEngine.GL.Vertex3(-13.236239f, -0.900001f, 1.84034F);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.166364f));
        UnityEngine.GL.Vertex3(-13.473847f, -0.900001f, 1.843794f);
        UnityEngine.GL.Vertex3(-13.473847f, -0.900001f, 1.843794f);
        // Alpha is back to 0 at x -13.726837. No colour call follows the next copy, so the segment
        // from x -13.726837 to -14.002925 has alpha 0 at both ends. The next ramp starts with
        // 0.036443 at x -14.283319.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
        UnityEngine.GL.Vertex3(-13.726837f, -0.900001f, 1.836711f);
        UnityEngine.GL.Vertex3(-13.726837f, -0.900001f, 1.836711f);
        UnityEngine.GL.Vertex3(-14.002925f, -0.900001f, 1.814094f);
        UnityEngine.GL.Vertex3(-14.002925f, -0.900001f, 1.814094f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.036443f));
        UnityEngine.GL.Vertex3(-14.283319f, -0.900001f, 1.775552f);
        UnityEngine.GL.Vertex3(-14.283319f, -0.900001f, 1.775552f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.148085f));
        UnityEngine.GL.Vertex3(-14.537305f, -0.900001f, 1.727334f);
        UnityEngine.GL.Vertex3(-14.537305f, -0.900001f, 1.727334f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.305467f));
        UnityEngine.GL.Vertex3(-14.77364f, -0.900001f, 1.672304f);
        UnityEngine.GL.Vertex3(-14.77364f, -0.900001f, 1.672304f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.484625f));
        UnityEngine.GL.Vertex3(-15.001081f, -0.900001f, 1.613329f);
        UnityEngine.GL.Vertex3(-15.001081f, -0.900001f, 1.613329f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.665851f));
        UnityEngine.GL.Vertex3(-15.228388f, -0.900001f, 1.553274f);
        UnityEngine.GL.Vertex3(-15.228388f, -0.900001f, 1.553274f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.829471f));
        UnityEngine.GL.Vertex3(-15.464317f, -0.900001f, 1.495006f);
        UnityEngine.GL.Vertex3(-15.464317f, -0.900001f, 1.495006f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.951329f));
        UnityEngine.GL.Vertex3(-15.717628f, -0.900001f, 1.441391f);
        UnityEngine.GL.Vertex3(-15.717628f, -0.900001f, 1.441391f);
        // The second peak of 1 falls at x -15.997075, about four units past the first. Its
        // neighbours (0.951329 before, 0.953128 after) nearly match those of the first peak
        // (0.95096 and 0.953372), so the same rise-and-fall shape repeats along x.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
        UnityEngine.GL.Vertex3(-15.997075f, -0.900001f, 1.395293f);
        UnityEngine.GL.Vertex3(-15.997075f, -0.900001f, 1.395293f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.953128f));
        UnityEngine.GL.Vertex3(-16.273016f, -0.900001f, 1.362736f);
        UnityEngine.GL.Vertex3(-16.273016f, -0.900001f, 1.362736f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.835554f));
        UnityEngine.GL.Vertex3(-16.526165f, -0.900001f, 1.343302f);
        UnityEngine.GL.Vertex3(-16.526165f, -0.900001f, 1.343302f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.677035f));
        UnityEngine.GL.Vertex3(-16.764107f, -0.900001f, 1.332536f);
        UnityEngine.GL.Vertex3(-16.764107f, -0.900001f, 1.332536f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.500191f));
        UnityEngine.GL.Vertex3(-16.994427f, -0.900001f, 1.325982F);
        UnityEngine.GL.Vertex3(-16.994427f, -0.900001f, 1.325982F);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.323267f));
        UnityEngine.GL.Vertex3(-17.224712f, -0.900001f, 1.319187f);
        UnityEngine.GL.Vertex3(-17.224712f, -0.900001f, 1.319187f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.164605f));
        UnityEngine.GL.Vertex3(-17.46255f, -0.900001f, 1.307696f);
        UnityEngine.GL.Vertex3(-17.46255f, -0.900001f, 1.307696f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.046969f));
        UnityEngine.GL.Vertex3(-17.715523f, -0.900001f, 1.287054f);
        UnityEngine.GL.Vertex3(-17.715523f, -0.900001f, 1.287054f);
        // Another transparent point, at x -17.991224. Unlike the one at x -13.726837, a colour
        // call follows at once, so the next segment ends at 0.031575 instead of staying at 0
        // throughout.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
        UnityEngine.GL.Vertex3(-17.991224f, -0.900001f, 1.252805f);
        UnityEngine.GL.Vertex3(-17.991224f, -0.900001f, 1.252805f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.031575f));
        UnityEngine.GL.Vertex3(-18.27292f, -0.900001f, 1.201751f);
        UnityEngine.GL.Vertex3(-18.27292f, -0.900001f, 1.201751f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.140784f));
        UnityEngine.GL.Vertex3(-18.527702f, -0.900001f, 1.139441f);
        UnityEngine.GL.Vertex3(-18.527702f, -0.900001f, 1.139441f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.298505f));
        UnityEngine.GL.Vertex3(-18.764656f, -0.900001f, 1.070762f);
        UnityEngine.GL.Vertex3(-18.764656f, -0.900001f, 1.070762f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.479303f));
        UnityEngine.GL.Vertex3(-18.992868f, -0.900001f, 1.000601f);
        UnityEngine.GL.Vertex3(-18.992868f, -0.900001f, 1.000601f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.662316f));
        UnityEngine.GL.Vertex3(-19.221422f, -0.900001f, 0.933845f);
        UnityEngine.GL.Vertex3(-19.221422f, -0.900001f, 0.933845f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.827442f));
        UnityEngine.GL.Vertex3(-19.459406f, -0.900001f, 0.875379f);
        UnityEngine.GL.Vertex3(-19.459406f, -0.900001f, 0.875379f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.950592f));
        UnityEngine.GL.Vertex3(-19.715902f, -0.900001f, 0.83009f);
        UnityEngine.GL.Vertex3(-19.715902f, -0.900001f, 0.83009f);
        // The third peak sits exactly at x -20, z 0.802866, so the peaks fall near x -12, -16 and
        // -20.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
        UnityEngine.GL.Vertex3(-20f, -0.900001f, 0.802866f);
        UnityEngine.GL.Vertex3(-20f, -0.900001f, 0.802866f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952718f));
        UnityEngine.GL.Vertex3(-20.27894f, -0.900001f, 0.793744f);
        UnityEngine.GL.Vertex3(-20.27894f, -0.900001f, 0.793744f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.834751f));
        UnityEngine.GL.Vertex3(-20.532991f, -0.900001f, 0.797857f);
        UnityEngine.GL.Vertex3(-20.532991f, -0.900001f, 0.797857f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.67634f));
        UnityEngine.GL.Vertex3(-20.770462f, -0.900001f, 0.813849f);
        UnityEngine.GL.Vertex3(-20.770462f, -0.900001f, 0.813849f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.499712f));
        UnityEngine.GL.Vertex3(-20.999664f, -0.900001f, 0.840363f);
        UnityEngine.GL.Vertex3(-20.999664f, -0.900001f, 0.840363f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.322465f));
        UnityEngine.GL.Vertex3(-21.228909f, -0.900001f, 0.876043f);
        UnityEngine.GL.Vertex3(-21.228909f, -0.900001f, 0.876043f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.162833f));
        UnityEngine.GL.Vertex3(-21.466505f, -0.900001f, 0.919533f);
        UnityEngine.GL.Vertex3(-21.466505f, -0.900001f, 0.919533f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.044683f));
        UnityEngine.GL.Vertex3(-21.720766f, -0.900001f, 0.969476f);
        UnityEngine.GL.Vertex3(-21.720766f, -0.900001f, 0.969476f);
        // Alpha 0 at x -22 closes the last ramp. The next call jumps straight to 1, so the segment
        // from x -22 to -22.280958 has alpha 0 at one end and 1 at the other, with no gradual
        // climb.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
        UnityEngine.GL.Vertex3(-22f, -0.900001f, 1.024517f);
        UnityEngine.GL.Vertex3(-22f, -0.900001f, 1.024517f);
        // No colour call follows this one, so every vertex from x -22.280958 to -30 is white at
        // alpha 1. The rest of the curve is uniformly opaque rather than ramped.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
        UnityEngine.GL.Vertex3(-22.280958f, -0.900001f, 1.008549f);
        UnityEngine.GL.Vertex3(-22.280958f, -0.900001f, 1.008549f);
        UnityEngine.GL.Vertex3(-22.536068f, -0.900001f, 0.978901f);
        UnityEngine.GL.Vertex3(-22.536068f, -0.900001f, 0.978901f);
        UnityEngine.GL.Vertex3(-22.77383f, -0.900001f, 0.938757f);
        UnityEngine.GL.Vertex3(-22.77383f, -0.900001f, 0.938757f);
        UnityEngine.GL.Vertex3(-23.002747f, -0.900001f, 0.891301f);
        UnityEngine.GL.Vertex3(-23.002747f, -0.900001f, 0.891301f);
        UnityEngine.GL.Vertex3(-23.23132f, -0.900001f, 0.839717f);
        UnityEngine.GL.Vertex3(-23.23132f, -0.900001f, 0.839717f);
        UnityEngine.GL.Vertex3(-23.468052f, -0.900001f, 0.787189f);
        UnityEngine.GL.Vertex3(-23.468052f, -0.900001f, 0.787189f);
        UnityEngine.GL.Vertex3(-23.721443f, -0.900001f, 0.736902f);
        UnityEngine.GL.Vertex3(-23.721443f, -0.900001f, 0.736902f);
        // In this opaque stretch z keeps falling at every point, from 1.008549 at x -22.280958 to
        // 0.692039 here and on to 0.211833 at the end.
        UnityEngine.GL.Vertex3(-24f, -0.900001f, 0.692039f);
        UnityEngine.GL.Vertex3(-24f, -0.900001f, 0.692039f);
        UnityEngine.GL.Vertex3(-24.277308f, -0.900001f, 0.654197f);
        UnityEngine.GL.Vertex3(-24.277308f, -0.900001f, 0.654197f);
        UnityEngine.GL.Vertex3(-24.53085f, -0.900001f, 0.621454f);
        UnityEngine.GL.Vertex3(-24.53085f, -0.900001f, 0.621454f);
        UnityEngine.GL.Vertex3(-24.768608f, -0.900001f, 0.592615f);
        UnityEngine.GL.Vertex3(-24.768608f, -0.900001f, 0.592615f);
        UnityEngine.GL.Vertex3(-24.998564f, -0.900001f, 0.566482f);
        UnityEngine.GL.Vertex3(-24.998564f, -0.900001f, 0.566482f);
        UnityEngine.GL.Vertex3(-25.228699f, -0.900001f, 0.541856f);
        UnityEngine.GL.Vertex3(-25.228699f, -0.900001f, 0.541856f);
        UnityEngine.GL.Vertex3(-25.466995f, -0.900001f, 0.51754f);
        UnityEngine.GL.Vertex3(-25.466995f, -0.900001f, 0.51754f);
        // From here on, y drops from -0.900001 to -0.900002. That 0.000001 step is the only
        // difference between the y values of GetMinPoint and GetMaxPoint.
        UnityEngine.GL.Vertex3(-25.721434f, -0.900002f, 0.492337f);
        UnityEngine.GL.Vertex3(-25.721434f, -0.900002f, 0.492337f);
        UnityEngine.GL.Vertex3(-26f, -0.900002f, 0.465048f);
        UnityEngine.GL.Vertex3(-26f, -0.900002f, 0.465048f);
        UnityEngine.GL.Vertex3(-26.277739f, -0.900002f, 0.438059f);
        UnityEngine.GL.Vertex3(-26.277739f, -0.900002f, 0.438059f);
        UnityEngine.GL.Vertex3(-26.531498f, -0.900002f, 0.414009f);
        UnityEngine.GL.Vertex3(-26.531498f, -0.900002f, 0.414009f);
        UnityEngine.GL.Vertex3(-26.769306f, -0.900002f, 0.392338f);
        UnityEngine.GL.Vertex3(-26.769306f, -0.900002f, 0.392338f);
        UnityEngine.GL.Vertex3(-26.999187f, -0.900002f, 0.372486f);
        UnityEngine.GL.Vertex3(-26.999187f, -0.900002f, 0.372486f);
        UnityEngine.GL.Vertex3(-27.229172f, -0.900002f, 0.353896f);
        UnityEngine.GL.Vertex3(-27.229172f, -0.900002f, 0.353896f);
        UnityEngine.GL.Vertex3(-27.467283f, -0.900002f, 0.336008f);
        UnityEngine.GL.Vertex3(-27.467283f, -0.900002f, 0.336008f);
        UnityEngine.GL.Vertex3(-27.72155f, -0.900002f, 0.318263f);
        UnityEngine.GL.Vertex3(-27.72155f, -0.900002f, 0.318263f);
        UnityEngine.GL.Vertex3(-28f, -0.900002f, 0.300103f);
        UnityEngine.GL.Vertex3(-28f, -0.900002f, 0.300103f);
        UnityEngine.GL.Vertex3(-28.27784f, -0.900002f, 0.282845f);
        UnityEngine.GL.Vertex3(-28.27784f, -0.900002f, 0.282845f);
        UnityEngine.GL.Vertex3(-28.531689f, -0.900002f, 0.26791f);
        UnityEngine.GL.Vertex3(-28.531689f, -0.900002f, 0.26791f);
        UnityEngine.GL.Vertex3(-28.769564f, -0.900002f, 0.255026f);
        UnityEngine.GL.Vertex3(-28.769564f, -0.900002f, 0.255026f);
        UnityEngine.GL.Vertex3(-28.999485f, -0.900002f, 0.243921f);
        UnityEngine.GL.Vertex3(-28.999485f, -0.900002f, 0.243921f);
        UnityEngine.GL.Vertex3(-29.229471f, -0.900002f, 0.234321f);
        UnityEngine.GL.Vertex3(-29.229471f, -0.900002f, 0.234321f);
        UnityEngine.GL.Vertex3(-29.467539f, -0.900002f, 0.225955f);
        UnityEngine.GL.Vertex3(-29.467539f, -0.900002f, 0.225955f);
        UnityEngine.GL.Vertex3(-29.721708f, -0.900002f, 0.21855f);
        UnityEngine.GL.Vertex3(-29.721708f, -0.900002f, 0.21855f);
        // This is the final point, emitted once because no segment follows it. It supplies x -30
        // to GetMaxPoint and z 0.211833 to GetMinPoint.
        UnityEngine.GL.Vertex3(-30f, -0.900002f, 0.211833f);
        // Closes the batch opened by GL.Begin. Every Vertex3 call sits between the two, and that
        // vertex count must stay even for GL.LINES to pair them correctly.
        UnityEngine.GL.End();
    }
}
