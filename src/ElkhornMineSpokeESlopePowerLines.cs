/*
 * Draws a white polyline in Unity immediate mode that climbs from (12.22, -22.97, 0.14) to (4.22,
 * -9.11, 2.2), with its alpha rising and falling so the line shows as four separate bright pulses.
 * GetMinPoint and GetMaxPoint give its two end vertices, and OnDrawLines emits every segment
 * between one GL.Begin and GL.End pair. Nothing is computed at run time: all coordinates and
 * colours are literals, so reshaping the line means editing the vertex list and both end points
 * together.
 */
using UnityEngine;

/// <summary>
/// A Line subclass that holds no fields; its whole shape lives in the literal values of the three
/// overrides below.
/// </summary>
public class ElkhornMineSpokeESlopePowerLines : Line
{
    /// <summary>
    /// Nothing to set up, because every value is hard-coded in the overrides.
    /// </summary>
    public ElkhornMineSpokeESlopePowerLines()
    {
    }

    /// <summary>
    /// Returns the first vertex drawn in OnDrawLines, not a component-wise minimum: its x of 12.22
    /// is larger than the 4.22 returned by GetMaxPoint. It must stay equal to the starting Vertex3
    /// if the path moves.
    /// </summary>
    public override Vector3 GetMinPoint()
    {
        return new Vector3(12.220579f, -22.966658f, 0.138679f);
    }

    /// <summary>
    /// Returns the last vertex drawn in OnDrawLines, so its z of 2.2 is the top of the climb. It
    /// must match the final Vertex3 if the path is edited.
    /// </summary>
    public override Vector3 GetMaxPoint()
    {
        return new Vector3(4.220577f, -9.110253f, 2.2f);
    }

    /// <summary>
    /// Each 1-unit drop in x is split into eight segments, and y rises by about 1.732 for each unit
    /// of x. For example, going from x 12.220579 to 11.220579 moves y from -22.966658 to
    /// -21.234606, a rise of 1.732052. z climbs along the way, but not at a constant rate.
    /// </summary>
    public override void OnDrawLines()
    {
        // Mode 1 is GL.LINES, so each pair of Vertex3 calls is its own segment. That is why every
        // inner point is sent twice: once to end one segment and again to start the next, which
        // keeps the path joined.
        GL.Begin(1);
        // GL.Color applies to every vertex after it until the next call, so this zero alpha makes
        // the line's start fully transparent.
        GL.Color(new Color(1f, 1f, 1f, 0f));
        GL.Vertex3(12.220579f, -22.966658f, 0.138679f);
        // Alpha then steps through about 0.046, 0.163, 0.322, 0.499, 0.676, 0.835 and 0.953 to 1,
        // so brightness changes slowly near the ends of a ramp and fastest around the middle.
        GL.Color(new Color(1f, 1f, 1f, 0.045998f));
        GL.Vertex3(12.082355f, -22.727245f, 0.169609f);
        // The repeat takes the colour set just above it, so the segment that starts here begins
        // with the same alpha the last one ended on and the gradient has no step.
        GL.Vertex3(12.082355f, -22.727245f, 0.169609f);
        GL.Color(new Color(1f, 1f, 1f, 0.16304f));
        GL.Vertex3(11.95556f, -22.50763f, 0.185837f);
        GL.Vertex3(11.95556f, -22.50763f, 0.185837f);
        GL.Color(new Color(1f, 1f, 1f, 0.321553f));
        GL.Vertex3(11.83637f, -22.301188f, 0.192016f);
        GL.Vertex3(11.83637f, -22.301188f, 0.192016f);
        GL.Color(new Color(1f, 1f, 1f, 0.498707f));
        GL.Vertex3(11.720958f, -22.101288f, 0.192796f);
        GL.Vertex3(11.720958f, -22.101288f, 0.192796f);
        GL.Color(new Color(1f, 1f, 1f, 0.676009f));
        GL.Vertex3(11.605498f, -21.901306f, 0.192828f);
        GL.Vertex3(11.605498f, -21.901306f, 0.192828f);
        GL.Color(new Color(1f, 1f, 1f, 0.835025f));
        GL.Vertex3(11.486166f, -21.694616f, 0.196765f);
        GL.Vertex3(11.486166f, -21.694616f, 0.196765f);
        GL.Color(new Color(1f, 1f, 1f, 0.952981f));
        GL.Vertex3(11.359135f, -21.474592f, 0.209258f);
        GL.Vertex3(11.359135f, -21.474592f, 0.209258f);
        // First peak at x 11.22, one unit in from the start. From here alpha falls back through
        // the same values in reverse.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        GL.Vertex3(11.220579f, -21.234606f, 0.234958f);
        GL.Vertex3(11.220579f, -21.234606f, 0.234958f);
        GL.Color(new Color(1f, 1f, 1f, 0.951509f));
        GL.Vertex3(11.080479f, -20.991945f, 0.272418f);
        GL.Vertex3(11.080479f, -20.991945f, 0.272418f);
        GL.Color(new Color(1f, 1f, 1f, 0.830179f));
        GL.Vertex3(10.953162f, -20.771427f, 0.31512f);
        GL.Vertex3(10.953162f, -20.771427f, 0.31512f);
        GL.Color(new Color(1f, 1f, 1f, 0.667373f));
        GL.Vertex3(10.834395f, -20.565718f, 0.361713f);
        GL.Vertex3(10.834395f, -20.565718f, 0.361713f);
        GL.Color(new Color(1f, 1f, 1f, 0.486961f));
        GL.Vertex3(10.719943f, -20.36748f, 0.410851f);
        GL.Vertex3(10.719943f, -20.36748f, 0.410851f);
        GL.Color(new Color(1f, 1f, 1f, 0.308188f));
        GL.Vertex3(10.605571f, -20.16938f, 0.461185f);
        GL.Vertex3(10.605571f, -20.16938f, 0.461185f);
        GL.Color(new Color(1f, 1f, 1f, 0.15042f));
        GL.Vertex3(10.487042f, -19.964085f, 0.511368f);
        GL.Vertex3(10.487042f, -19.964085f, 0.511368f);
        GL.Color(new Color(1f, 1f, 1f, 0.037656f));
        GL.Vertex3(10.360124f, -19.744255f, 0.560052f);
        GL.Vertex3(10.360124f, -19.744255f, 0.560052f);
        // Alpha is back to 0 at x 10.22, two units from the start, which ends the first pulse. The
        // pattern of zeros every two units of x and a peak halfway between repeats until the end.
        GL.Color(new Color(1f, 1f, 1f, 0f));
        GL.Vertex3(10.220579f, -19.502556f, 0.605888f);
        // No colour call comes between these two vertices, so the segment from x 10.22 to 10.08 is
        // drawn at alpha 0 at both ends.
        GL.Vertex3(10.220579f, -19.502556f, 0.605888f);
        GL.Vertex3(10.081978f, -19.262491f, 0.644212f);
        GL.Vertex3(10.081978f, -19.262491f, 0.644212f);
        GL.Color(new Color(1f, 1f, 1f, 0.159179f));
        GL.Vertex3(9.955039f, -19.042627f, 0.674056f);
        GL.Vertex3(9.955039f, -19.042627f, 0.674056f);
        GL.Color(new Color(1f, 1f, 1f, 0.317456f));
        GL.Vertex3(9.835875f, -18.836227f, 0.698235f);
        GL.Vertex3(9.835875f, -18.836227f, 0.698235f);
        GL.Color(new Color(1f, 1f, 1f, 0.494958f));
        GL.Vertex3(9.720596f, -18.63656f, 0.719568f);
        GL.Vertex3(9.720596f, -18.63656f, 0.719568f);
        GL.Color(new Color(1f, 1f, 1f, 0.673102f));
        GL.Vertex3(9.605316f, -18.43689f, 0.74087f);
        GL.Vertex3(9.605316f, -18.43689f, 0.74087f);
        GL.Color(new Color(1f, 1f, 1f, 0.833332f));
        GL.Vertex3(9.486145f, -18.230478f, 0.764958f);
        GL.Vertex3(9.486145f, -18.230478f, 0.764958f);
        GL.Color(new Color(1f, 1f, 1f, 0.952468f));
        GL.Vertex3(9.359195f, -18.010595f, 0.794649f);
        GL.Vertex3(9.359195f, -18.010595f, 0.794649f);
        // Second peak, at x 9.22.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        GL.Vertex3(9.220579f, -17.770506f, 0.832759f);
        GL.Vertex3(9.220579f, -17.770506f, 0.832759f);
        GL.Color(new Color(1f, 1f, 1f, 0.951082f));
        GL.Vertex3(9.08038f, -17.527674f, 0.877569f);
        GL.Vertex3(9.08038f, -17.527674f, 0.877569f);
        GL.Color(new Color(1f, 1f, 1f, 0.828695f));
        GL.Vertex3(8.952764f, -17.306635f, 0.923846f);
        GL.Vertex3(8.952764f, -17.306635f, 0.923846f);
        GL.Color(new Color(1f, 1f, 1f, 0.664667f));
        GL.Vertex3(8.83353f, -17.100117f, 0.971046f);
        GL.Vertex3(8.83353f, -17.100117f, 0.971046f);
        GL.Color(new Color(1f, 1f, 1f, 0.483315f));
        GL.Vertex3(8.718483f, -16.90085f, 1.018624f);
        GL.Vertex3(8.718483f, -16.90085f, 1.018624f);
        GL.Color(new Color(1f, 1f, 1f, 0.304196f));
        GL.Vertex3(8.603423f, -16.70156f, 1.066037f);
        GL.Vertex3(8.603423f, -16.70156f, 1.066037f);
        GL.Color(new Color(1f, 1f, 1f, 0.146876f));
        GL.Vertex3(8.484153f, -16.494978f, 1.112738f);
        GL.Vertex3(8.484153f, -16.494978f, 1.112738f);
        GL.Color(new Color(1f, 1f, 1f, 0.035523f));
        GL.Vertex3(8.356475f, -16.273834f, 1.158185f);
        GL.Vertex3(8.356475f, -16.273834f, 1.158185f);
        // Third zero, at x 8.216. This spot and the peak after it at 7.219 lie a few thousandths
        // off the whole-unit spacing of the earlier ones.
        GL.Color(new Color(1f, 1f, 1f, 0f));
        GL.Vertex3(8.21619f, -16.030855f, 1.201832f);
        GL.Vertex3(8.21619f, -16.030855f, 1.201832f);
        GL.Color(new Color(1f, 1f, 1f, 0.045482f));
        GL.Vertex3(8.078029f, -15.791552f, 1.238447f);
        GL.Vertex3(8.078029f, -15.791552f, 1.238447f);
        GL.Color(new Color(1f, 1f, 1f, 0.162465f));
        GL.Vertex3(7.951503f, -15.572403f, 1.26655f);
        GL.Vertex3(7.951503f, -15.572403f, 1.26655f);
        GL.Color(new Color(1f, 1f, 1f, 0.320932f));
        GL.Vertex3(7.832727f, -15.366676f, 1.288882f);
        GL.Vertex3(7.832727f, -15.366676f, 1.288882f);
        GL.Color(new Color(1f, 1f, 1f, 0.497979f));
        GL.Vertex3(7.717815f, -15.167645f, 1.308184f);
        GL.Vertex3(7.717815f, -15.167645f, 1.308184f);
        GL.Color(new Color(1f, 1f, 1f, 0.675282f));
        GL.Vertex3(7.602883f, -14.968576f, 1.327197f);
        GL.Vertex3(7.602883f, -14.968576f, 1.327197f);
        GL.Color(new Color(1f, 1f, 1f, 0.834533f));
        GL.Vertex3(7.484046f, -14.762744f, 1.348662f);
        GL.Vertex3(7.484046f, -14.762744f, 1.348662f);
        GL.Color(new Color(1f, 1f, 1f, 0.952827f));
        GL.Vertex3(7.357419f, -14.543419f, 1.37532f);
        GL.Vertex3(7.357419f, -14.543419f, 1.37532f);
        // Third peak, at x 7.219.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        GL.Vertex3(7.219116f, -14.303871f, 1.409913f);
        GL.Vertex3(7.219116f, -14.303871f, 1.409913f);
        GL.Color(new Color(1f, 1f, 1f, 0.952026f));
        GL.Vertex3(7.080107f, -14.063101f, 1.451809f);
        GL.Vertex3(7.080107f, -14.063101f, 1.451809f);
        GL.Color(new Color(1f, 1f, 1f, 0.831781f));
        GL.Vertex3(6.953605f, -13.843992f, 1.496826f);
        GL.Vertex3(6.953605f, -13.843992f, 1.496826f);
        GL.Color(new Color(1f, 1f, 1f, 0.670157f));
        GL.Vertex3(6.835409f, -13.639271f, 1.543378f);
        GL.Vertex3(6.835409f, -13.639271f, 1.543378f);
        GL.Color(new Color(1f, 1f, 1f, 0.49079f));
        GL.Vertex3(6.72132f, -13.441664f, 1.589876f);
        GL.Vertex3(6.72132f, -13.441664f, 1.589876f);
        GL.Color(new Color(1f, 1f, 1f, 0.312705f));
        GL.Vertex3(6.607138f, -13.243895f, 1.634735f);
        GL.Vertex3(6.607138f, -13.243895f, 1.634735f);
        GL.Color(new Color(1f, 1f, 1f, 0.154871f));
        GL.Vertex3(6.488664f, -13.038692f, 1.676368f);
        GL.Vertex3(6.488664f, -13.038692f, 1.676368f);
        GL.Color(new Color(1f, 1f, 1f, 0.040672f));
        GL.Vertex3(6.361698f, -12.818781f, 1.713187f);
        GL.Vertex3(6.361698f, -12.818781f, 1.713187f);
        // Fourth zero, at x 6.222, which starts the last pulse.
        GL.Color(new Color(1f, 1f, 1f, 0f));
        GL.Vertex3(6.222041f, -12.576887f, 1.743605f);
        GL.Vertex3(6.222041f, -12.576887f, 1.743605f);
        GL.Color(new Color(1f, 1f, 1f, 0.048393f));
        GL.Vertex3(6.083745f, -12.337353f, 1.761455f);
        GL.Vertex3(6.083745f, -12.337353f, 1.761455f);
        GL.Color(new Color(1f, 1f, 1f, 0.166851f));
        GL.Vertex3(5.957079f, -12.11796f, 1.765577f);
        GL.Vertex3(5.957079f, -12.11796f, 1.765577f);
        GL.Color(new Color(1f, 1f, 1f, 0.325847f));
        GL.Vertex3(5.838179f, -11.912019f, 1.760812f);
        GL.Vertex3(5.838179f, -11.912019f, 1.760812f);
        GL.Color(new Color(1f, 1f, 1f, 0.502629f));
        GL.Vertex3(5.723181f, -11.712838f, 1.751999f);
        GL.Vertex3(5.723181f, -11.712838f, 1.751999f);
        GL.Color(new Color(1f, 1f, 1f, 0.67889f));
        GL.Vertex3(5.608224f, -11.513726f, 1.743979f);
        GL.Vertex3(5.608224f, -11.513726f, 1.743979f);
        GL.Color(new Color(1f, 1f, 1f, 0.836568f));
        GL.Vertex3(5.489445f, -11.307994f, 1.74159f);
        GL.Vertex3(5.489445f, -11.307994f, 1.74159f);
        GL.Color(new Color(1f, 1f, 1f, 0.953406f));
        GL.Vertex3(5.362979f, -11.08895f, 1.749672f);
        GL.Vertex3(5.362979f, -11.08895f, 1.749672f);
        // Fourth and last peak, at x 5.225.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        GL.Vertex3(5.224966f, -10.849904f, 1.773064f);
        GL.Vertex3(5.224966f, -10.849904f, 1.773064f);
        GL.Color(new Color(1f, 1f, 1f, 0.950621f));
        GL.Vertex3(5.083824f, -10.605439f, 1.81454f);
        GL.Vertex3(5.083824f, -10.605439f, 1.81454f);
        GL.Color(new Color(1f, 1f, 1f, 0.827088f));
        GL.Vertex3(4.956164f, -10.384326f, 1.86863f);
        GL.Vertex3(4.956164f, -10.384326f, 1.86863f);
        GL.Color(new Color(1f, 1f, 1f, 0.66132f));
        GL.Vertex3(4.837473f, -10.178747f, 1.930725f);
        GL.Vertex3(4.837473f, -10.178747f, 1.930725f);
        GL.Color(new Color(1f, 1f, 1f, 0.47804f));
        GL.Vertex3(4.723238f, -9.980886f, 1.996218f);
        GL.Vertex3(4.723238f, -9.980886f, 1.996218f);
        GL.Color(new Color(1f, 1f, 1f, 0.297736f));
        GL.Vertex3(4.608943f, -9.782923f, 2.060501f);
        GL.Vertex3(4.608943f, -9.782923f, 2.060501f);
        GL.Color(new Color(1f, 1f, 1f, 0.140976f));
        GL.Vertex3(4.490078f, -9.577042f, 2.118964f);
        GL.Vertex3(4.490078f, -9.577042f, 2.118964f);
        GL.Color(new Color(1f, 1f, 1f, 0.032259f));
        GL.Vertex3(4.362127f, -9.355425f, 2.167f);
        GL.Vertex3(4.362127f, -9.355425f, 2.167f);
        // Closing alpha of 0, so the line fades out at the end point that GetMaxPoint returns.
        GL.Color(new Color(1f, 1f, 1f, 0f));
        GL.Vertex3(4.220577f, -9.110253f, 2.2f);
        // Ends the primitive started by GL.Begin. Every vertex above must be inside this pair, and
        // the total count must stay even or GL.LINES leaves the last point without a partner.
        GL.End();
    }
}
