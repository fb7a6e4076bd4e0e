/*
 * Draws two parallel white polylines as immediate-mode GL line segments and reports a fixed pair
 * of corner points for them. Both runs head the same way in the x-y plane. Each covers about 19
 * units horizontally while z climbs by about 2, and the runs sit about 2 units apart. OnDrawLines
 * sends every segment between one Begin and End call. GetMinPoint and GetMaxPoint return literals
 * that match coordinates of those vertices, so all three overrides must be edited together when
 * the shape changes. The class declares no fields, so no state carries between calls.
 */
using UnityEngine;

/// <summary>
/// Subclass of Line whose whole shape lives in literal coordinates inside its three overrides.
/// Nothing is computed at run time, so moving or reshaping the lines means rewriting the numbers by
/// hand.
/// </summary>
public class ElkhornMineSpokeESlopeMarkerLines : Line
{
    /// <summary>
    /// Has nothing to set up, because the class declares no fields and every coordinate is a
    /// literal in the methods below.
    /// </summary>
    public ElkhornMineSpokeESlopeMarkerLines()
    {
    }
    /// <summary>
    /// Builds a new vector from constants on each call. Its y of -25.6163 is where the second run
    /// starts, and its z of -1.7264 is where the first run starts. These are the lowest y and z
    /// that any vertex below reaches. Its x, 15.366719, is the first run's starting x.
    /// </summary>
    public override UnityEngine.Vector3 GetMinPoint()
    {
        return new UnityEngine.Vector3(15.366719f, -25.6163f, -1.7264f);
    }
    /// <summary>
    /// Paired with GetMinPoint. Its y of -8.16101 is where the first run ends, and its z of
    /// 0.263491 is where the second run ends; these are the highest y and z among the vertices. Its
    /// x, 4.133821, is the second run's final x. If a vertex is moved past these values, they must
    /// be updated by hand, since nothing recomputes them from the vertex list.
    /// </summary>
    public override UnityEngine.Vector3 GetMaxPoint()
    {
        return new UnityEngine.Vector3(4.133821f, -8.16101f, 0.263491f);
    }
    /// <summary>
    /// Sends 304 vertices between one Begin and End pair: 152 for the first run and 152 for the
    /// second. In line mode that gives 76 segments per run. Every call resubmits the full set,
    /// because immediate-mode GL keeps no geometry from one draw to the next.
    /// </summary>
    public override void OnDrawLines()
    {
        // Mode 1 is GL.LINES, in which each two consecutive vertices form one independent segment
        // rather than a chain. That is why each interior point below is listed twice, and why the
        // total count must stay even. One extra or missing vertex would shift every later pairing
        // and draw stray segments.
        UnityEngine.GL.Begin(1);
        // Sets opaque white once, before any vertex is sent. GL.Color applies to vertices that
        // follow it, so moving this call below the first Vertex3 would leave the vertices already
        // sent without this color.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
        // Start of the first run, at its lowest z. Worked step to the next point: x changes by
        // -0.132973 and y by +0.230316, a ratio of about -1.732. So the run heads 120 degrees from
        // +x in the x-y plane, and this step is about 0.266 long horizontally.
        UnityEngine.GL.Vertex3(15.366719f, -24.615934f, -1.7264f);
        // This vertex closes segment one, and the same coordinate on the next line opens segment
        // two. Repeating shared endpoints is how separate GL.LINES segments join into one unbroken
        // path.
        UnityEngine.GL.Vertex3(15.233746f, -24.385618f, -1.711907f);
        UnityEngine.GL.Vertex3(15.233746f, -24.385618f, -1.711907f);
        UnityEngine.GL.Vertex3(15.116952f, -24.183325f, -1.698132f);
        UnityEngine.GL.Vertex3(15.116952f, -24.183325f, -1.698132f);
        UnityEngine.GL.Vertex3(15.000252f, -23.981195f, -1.682576f);
        UnityEngine.GL.Vertex3(15.000252f, -23.981195f, -1.682576f);
        // Step lengths follow a repeating long, short, short, long pattern of about 0.266, 0.234,
        // 0.234, 0.266. Each group of four segments therefore advances about 1.0 along the run.
        // From 15.366719 to 14.867586 in x and -24.615934 to -23.751411 in y is 0.998.
        UnityEngine.GL.Vertex3(14.867586f, -23.751411f, -1.662742f);
        UnityEngine.GL.Vertex3(14.867586f, -23.751411f, -1.662742f);
        UnityEngine.GL.Vertex3(14.734571f, -23.52102f, -1.641024f);
        UnityEngine.GL.Vertex3(14.734571f, -23.52102f, -1.641024f);
        UnityEngine.GL.Vertex3(14.61771f, -23.318613f, -1.620008f);
        UnityEngine.GL.Vertex3(14.61771f, -23.318613f, -1.620008f);
        UnityEngine.GL.Vertex3(14.500883f, -23.116262f, -1.597259f);
        UnityEngine.GL.Vertex3(14.500883f, -23.116262f, -1.597259f);
        UnityEngine.GL.Vertex3(14.368062f, -22.88621f, -1.570361f);
        UnityEngine.GL.Vertex3(14.368062f, -22.88621f, -1.570361f);
        UnityEngine.GL.Vertex3(14.235179f, -22.65605f, -1.541458f);
        UnityEngine.GL.Vertex3(14.235179f, -22.65605f, -1.541458f);
        UnityEngine.GL.Vertex3(14.118375f, -22.45374f, -1.513825f);
        UnityEngine.GL.Vertex3(14.118375f, -22.45374f, -1.513825f);
        UnityEngine.GL.Vertex3(14.001328f, -22.251009f, -1.486616f);
        UnityEngine.GL.Vertex3(14.001328f, -22.251009f, -1.486616f);
        UnityEngine.GL.Vertex3(13.867939f, -22.019972f, -1.459045f);
        UnityEngine.GL.Vertex3(13.867939f, -22.019972f, -1.459045f);
        UnityEngine.GL.Vertex3(13.734601f, -21.789024f, -1.435388f);
        UnityEngine.GL.Vertex3(13.734601f, -21.789024f, -1.435388f);
        UnityEngine.GL.Vertex3(13.61731f, -21.585869f, -1.417295f);
        UnityEngine.GL.Vertex3(13.61731f, -21.585869f, -1.417295f);
        UnityEngine.GL.Vertex3(13.500137f, -21.382921f, -1.400189f);
        UnityEngine.GL.Vertex3(13.500137f, -21.382921f, -1.400189f);
        UnityEngine.GL.Vertex3(13.36698f, -21.152285f, -1.379466f);
        UnityEngine.GL.Vertex3(13.36698f, -21.152285f, -1.379466f);
        UnityEngine.GL.Vertex3(13.234002f, -20.92196f, -1.358725f);
        UnityEngine.GL.Vertex3(13.234002f, -20.92196f, -1.358725f);
        UnityEngine.GL.Vertex3(13.11712f, -20.719515f, -1.341134f);
        UnityEngine.GL.Vertex3(13.11712f, -20.719515f, -1.341134f);
        UnityEngine.GL.Vertex3(13.000528f, -20.517572f, -1.321568f);
        UnityEngine.GL.Vertex3(13.000528f, -20.517572f, -1.321568f);
        UnityEngine.GL.Vertex3(12.86815f, -20.288288f, -1.294859f);
        UnityEngine.GL.Vertex3(12.86815f, -20.288288f, -1.294859f);
        UnityEngine.GL.Vertex3(12.734836f, -20.057383f, -1.264815f);
        UnityEngine.GL.Vertex3(12.734836f, -20.057383f, -1.264815f);
        UnityEngine.GL.Vertex3(12.617841f, -19.854742f, -1.235765f);
        UnityEngine.GL.Vertex3(12.617841f, -19.854742f, -1.235765f);
        UnityEngine.GL.Vertex3(12.501204f, -19.652721f, -1.202547f);
        UnityEngine.GL.Vertex3(12.501204f, -19.652721f, -1.202547f);
        UnityEngine.GL.Vertex3(12.368996f, -19.423729f, -1.160015f);
        UnityEngine.GL.Vertex3(12.368996f, -19.423729f, -1.160015f);
        // z climbs unevenly along the run. From here one short step of about 0.234 rises 0.0516 in
        // z, roughly a 22 percent grade. The very first step rose only 0.0145 over 0.266, about 5
        // percent. The run follows a varying height profile rather than a straight incline.
        UnityEngine.GL.Vertex3(12.236392f, -19.194054f, -1.109585f);
        UnityEngine.GL.Vertex3(12.236392f, -19.194054f, -1.109585f);
        UnityEngine.GL.Vertex3(12.120208f, -18.992815f, -1.058003f);
        UnityEngine.GL.Vertex3(12.120208f, -18.992815f, -1.058003f);
        UnityEngine.GL.Vertex3(12.003313f, -18.790348f, -1.006899f);
        UnityEngine.GL.Vertex3(12.003313f, -18.790348f, -1.006899f);
        UnityEngine.GL.Vertex3(11.869191f, -18.558043f, -0.958233f);
        UnityEngine.GL.Vertex3(11.869191f, -18.558043f, -0.958233f);
        UnityEngine.GL.Vertex3(11.736071f, -18.32747f, -0.921152f);
        UnityEngine.GL.Vertex3(11.736071f, -18.32747f, -0.921152f);
        UnityEngine.GL.Vertex3(11.618734f, -18.124239f, -0.895961f);
        UnityEngine.GL.Vertex3(11.618734f, -18.124239f, -0.895961f);
        UnityEngine.GL.Vertex3(11.501679f, -17.921494f, -0.873314f);
        UnityEngine.GL.Vertex3(11.501679f, -17.921494f, -0.873314f);
        UnityEngine.GL.Vertex3(11.369103f, -17.691864f, -0.843842f);
        UnityEngine.GL.Vertex3(11.369103f, -17.691864f, -0.843842f);
        UnityEngine.GL.Vertex3(11.236177f, -17.46163f, -0.808838f);
        UnityEngine.GL.Vertex3(11.236177f, -17.46163f, -0.808838f);
        UnityEngine.GL.Vertex3(11.119244f, -17.259094f, -0.775581f);
        UnityEngine.GL.Vertex3(11.119244f, -17.259094f, -0.775581f);
        UnityEngine.GL.Vertex3(11.001987f, -17.056002f, -0.743155f);
        UnityEngine.GL.Vertex3(11.001987f, -17.056002f, -0.743155f);
        UnityEngine.GL.Vertex3(10.868224f, -16.824316f, -0.710694f);
        UnityEngine.GL.Vertex3(10.868224f, -16.824316f, -0.710694f);
        UnityEngine.GL.Vertex3(10.734289f, -16.592335f, -0.683958f);
        UnityEngine.GL.Vertex3(10.734289f, -16.592335f, -0.683958f);
        UnityEngine.GL.Vertex3(10.616454f, -16.388237f, -0.664637f);
        UnityEngine.GL.Vertex3(10.616454f, -16.388237f, -0.664637f);
        UnityEngine.GL.Vertex3(10.498911f, -16.184647f, -0.645865f);
        UnityEngine.GL.Vertex3(10.498911f, -16.184647f, -0.645865f);
        UnityEngine.GL.Vertex3(10.365574f, -15.9537f, -0.620749f);
        UnityEngine.GL.Vertex3(10.365574f, -15.9537f, -0.620749f);
        UnityEngine.GL.Vertex3(10.23213f, -15.722568f, -0.591626f);
        UnityEngine.GL.Vertex3(10.23213f, -15.722568f, -0.591626f);
        UnityEngine.GL.Vertex3(10.114854f, -15.519441f, -0.563776f);
        UnityEngine.GL.Vertex3(10.114854f, -15.519441f, -0.563776f);
        UnityEngine.GL.Vertex3(9.997564f, -15.316288f, -0.534519f);
        UnityEngine.GL.Vertex3(9.997564f, -15.316288f, -0.534519f);
        UnityEngine.GL.Vertex3(9.864093f, -15.085109f, -0.501182f);
        UnityEngine.GL.Vertex3(9.864093f, -15.085109f, -0.501182f);
        UnityEngine.GL.Vertex3(9.731315f, -14.85513f, -0.468671f);
        UnityEngine.GL.Vertex3(9.731315f, -14.85513f, -0.468671f);
        UnityEngine.GL.Vertex3(9.614639f, -14.653043f, -0.439957f);
        UnityEngine.GL.Vertex3(9.614639f, -14.653043f, -0.439957f);
        UnityEngine.GL.Vertex3(9.498114f, -14.451214f, -0.410066f);
        UnityEngine.GL.Vertex3(9.498114f, -14.451214f, -0.410066f);
        UnityEngine.GL.Vertex3(9.365755f, -14.221963f, -0.374015f);
        UnityEngine.GL.Vertex3(9.365755f, -14.221963f, -0.374015f);
        UnityEngine.GL.Vertex3(9.233187f, -13.992348f, -0.335518f);
        UnityEngine.GL.Vertex3(9.233187f, -13.992348f, -0.335518f);
        UnityEngine.GL.Vertex3(9.116735f, -13.790648f, -0.299592f);
        UnityEngine.GL.Vertex3(9.116735f, -13.790648f, -0.299592f);
        UnityEngine.GL.Vertex3(9.000218f, -13.588835f, -0.262852f);
        UnityEngine.GL.Vertex3(9.000218f, -13.588835f, -0.262852f);
        UnityEngine.GL.Vertex3(8.867625f, -13.359177f, -0.22197f);
        UnityEngine.GL.Vertex3(8.867625f, -13.359177f, -0.22197f);
        UnityEngine.GL.Vertex3(8.735334f, -13.130042f, -0.180783f);
        UnityEngine.GL.Vertex3(8.735334f, -13.130042f, -0.180783f);
        UnityEngine.GL.Vertex3(8.618971f, -12.928493f, -0.143707f);
        UnityEngine.GL.Vertex3(8.618971f, -12.928493f, -0.143707f);
        UnityEngine.GL.Vertex3(8.502264f, -12.726351f, -0.108547f);
        UnityEngine.GL.Vertex3(8.502264f, -12.726351f, -0.108547f);
        UnityEngine.GL.Vertex3(8.36918f, -12.495843f, -0.073189f);
        UnityEngine.GL.Vertex3(8.36918f, -12.495843f, -0.073189f);
        UnityEngine.GL.Vertex3(8.236304f, -12.265697f, -0.042338f);
        UnityEngine.GL.Vertex3(8.236304f, -12.265697f, -0.042338f);
        UnityEngine.GL.Vertex3(8.119268f, -12.062984f, -0.018826f);
        UnityEngine.GL.Vertex3(8.119268f, -12.062984f, -0.018826f);
        // First vertex of the first run with z above zero (0.001898). From here z keeps rising to
        // 0.233907 at the run's end.
        UnityEngine.GL.Vertex3(8.002202f, -11.860219f, 0.001898f);
        UnityEngine.GL.Vertex3(8.002202f, -11.860219f, 0.001898f);
        UnityEngine.GL.Vertex3(7.869126f, -11.629725f, 0.024404f);
        UnityEngine.GL.Vertex3(7.869126f, -11.629725f, 0.024404f);
        UnityEngine.GL.Vertex3(7.73654f, -11.40008f, 0.045551f);
        UnityEngine.GL.Vertex3(7.73654f, -11.40008f, 0.045551f);
        UnityEngine.GL.Vertex3(7.619872f, -11.198006f, 0.062008f);
        UnityEngine.GL.Vertex3(7.619872f, -11.198006f, 0.062008f);
        UnityEngine.GL.Vertex3(7.503312f, -10.996117f, 0.077761f);
        UnityEngine.GL.Vertex3(7.503312f, -10.996117f, 0.077761f);
        UnityEngine.GL.Vertex3(7.370924f, -10.766813f, 0.096807f);
        UnityEngine.GL.Vertex3(7.370924f, -10.766813f, 0.096807f);
        UnityEngine.GL.Vertex3(7.238359f, -10.537205f, 0.118511f);
        UnityEngine.GL.Vertex3(7.238359f, -10.537205f, 0.118511f);
        UnityEngine.GL.Vertex3(7.1217f, -10.335146f, 0.139158f);
        UnityEngine.GL.Vertex3(7.1217f, -10.335146f, 0.139158f);
        UnityEngine.GL.Vertex3(7.004748f, -10.132579f, 0.158266f);
        UnityEngine.GL.Vertex3(7.004748f, -10.132579f, 0.158266f);
        UnityEngine.GL.Vertex3(6.871498f, -9.901784f, 0.175309f);
        UnityEngine.GL.Vertex3(6.871498f, -9.901784f, 0.175309f);
        UnityEngine.GL.Vertex3(6.737659f, -9.669968f, 0.18726f);
        UnityEngine.GL.Vertex3(6.737659f, -9.669968f, 0.18726f);
        UnityEngine.GL.Vertex3(6.619959f, -9.466106f, 0.193749f);
        UnityEngine.GL.Vertex3(6.619959f, -9.466106f, 0.193749f);
        // Near this end the first run's profile flattens. z gains only about 0.005 per segment
        // here, against about 0.05 in the steepest stretch.
        UnityEngine.GL.Vertex3(6.502436f, -9.26255f, 0.198405f);
        UnityEngine.GL.Vertex3(6.502436f, -9.26255f, 0.198405f);
        UnityEngine.GL.Vertex3(6.368957f, -9.031357f, 0.204858f);
        UnityEngine.GL.Vertex3(6.368957f, -9.031357f, 0.204858f);
        UnityEngine.GL.Vertex3(6.235383f, -8.8f, 0.213087f);
        UnityEngine.GL.Vertex3(6.235383f, -8.8f, 0.213087f);
        UnityEngine.GL.Vertex3(6.117848f, -8.596425f, 0.220656f);
        UnityEngine.GL.Vertex3(6.117848f, -8.596425f, 0.220656f);
        UnityEngine.GL.Vertex3(6.000233f, -8.39271f, 0.227589f);
        UnityEngine.GL.Vertex3(6.000233f, -8.39271f, 0.227589f);
        // Last vertex of the first run, closing its 76th segment. It is not repeated because the
        // next vertex starts a separate run, and that break depends on this pairing staying
        // intact. Overall the run spans dx -9.500258 and dy 16.454924, a horizontal length of
        // about 19.0, while z rises by about 1.96.
        UnityEngine.GL.Vertex3(5.866461f, -8.16101f, 0.233907f);
        // Start of the second run. Its offset from the first run's start is (-1.731842, -1.000366)
        // in x-y. That offset is perpendicular to the shared direction (-0.5, 0.866) and about 2.0
        // long, so the runs are parallel and about two units apart. Its z starts 0.0209 higher
        // than the first run's.
        UnityEngine.GL.Vertex3(13.634877f, -25.6163f, -1.705493f);
        // Same first-step geometry as the first run: dx -0.132619 and dy +0.229701, again a ratio
        // of about -1.732. The long, short, short, long spacing repeats along this run too.
        UnityEngine.GL.Vertex3(13.502258f, -25.386599f, -1.687595f);
        UnityEngine.GL.Vertex3(13.502258f, -25.386599f, -1.687595f);
        UnityEngine.GL.Vertex3(13.385675f, -25.18467f, -1.666317f);
        UnityEngine.GL.Vertex3(13.385675f, -25.18467f, -1.666317f);
        UnityEngine.GL.Vertex3(13.26865f, -24.981977f, -1.644681f);
        UnityEngine.GL.Vertex3(13.26865f, -24.981977f, -1.644681f);
        UnityEngine.GL.Vertex3(13.135071f, -24.75061f, -1.625802f);
        UnityEngine.GL.Vertex3(13.135071f, -24.75061f, -1.625802f);
        UnityEngine.GL.Vertex3(13.001403f, -24.51909f, -1.615358f);
        UnityEngine.GL.Vertex3(13.001403f, -24.51909f, -1.615358f);
        // Here the second run's z barely moves, about 0.004 per step between -1.615358 and
        // -1.60706, before it climbs again. Its height profile differs from the first run's even
        // though the two x-y paths are parallel.
        UnityEngine.GL.Vertex3(12.884032f, -24.3158f, -1.611701f);
        UnityEngine.GL.Vertex3(12.884032f, -24.3158f, -1.611701f);
        UnityEngine.GL.Vertex3(12.767232f, -24.113495f, -1.60706f);
        UnityEngine.GL.Vertex3(12.767232f, -24.113495f, -1.60706f);
        UnityEngine.GL.Vertex3(12.634846f, -23.884195f, -1.593692f);
        UnityEngine.GL.Vertex3(12.634846f, -23.884195f, -1.593692f);
        UnityEngine.GL.Vertex3(12.502254f, -23.65454f, -1.571463f);
        UnityEngine.GL.Vertex3(12.502254f, -23.65454f, -1.571463f);
        UnityEngine.GL.Vertex3(12.385792f, -23.452822f, -1.54585f);
        UnityEngine.GL.Vertex3(12.385792f, -23.452822f, -1.54585f);
        UnityEngine.GL.Vertex3(12.269142f, -23.250778f, -1.517303f);
        UnityEngine.GL.Vertex3(12.269142f, -23.250778f, -1.517303f);
        UnityEngine.GL.Vertex3(12.136187f, -23.020493f, -1.486336f);
        UnityEngine.GL.Vertex3(12.136187f, -23.020493f, -1.486336f);
        UnityEngine.GL.Vertex3(12.002903f, -22.789639f, -1.458049f);
        UnityEngine.GL.Vertex3(12.002903f, -22.789639f, -1.458049f);
        UnityEngine.GL.Vertex3(11.885819f, -22.586843f, -1.433718f);
        UnityEngine.GL.Vertex3(11.885819f, -22.586843f, -1.433718f);
        UnityEngine.GL.Vertex3(11.768963f, -22.384441f, -1.407993f);
        UnityEngine.GL.Vertex3(11.768963f, -22.384441f, -1.407993f);
        UnityEngine.GL.Vertex3(11.63639f, -22.15482f, -1.375539f);
        UnityEngine.GL.Vertex3(11.63639f, -22.15482f, -1.375539f);
        UnityEngine.GL.Vertex3(11.50376f, -21.925098f, -1.337318f);
        UnityEngine.GL.Vertex3(11.50376f, -21.925098f, -1.337318f);
        UnityEngine.GL.Vertex3(11.387219f, -21.723244f, -1.299047f);
        UnityEngine.GL.Vertex3(11.387219f, -21.723244f, -1.299047f);
        UnityEngine.GL.Vertex3(11.270093f, -21.520374f, -1.262162f);
        UnityEngine.GL.Vertex3(11.270093f, -21.520374f, -1.262162f);
        UnityEngine.GL.Vertex3(11.136113f, -21.288315f, -1.228266f);
        UnityEngine.GL.Vertex3(11.136113f, -21.288315f, -1.228266f);
        UnityEngine.GL.Vertex3(11.002581f, -21.05703f, -1.204599f);
        UnityEngine.GL.Vertex3(11.002581f, -21.05703f, -1.204599f);
        UnityEngine.GL.Vertex3(10.885081f, -20.853514f, -1.191053f);
        UnityEngine.GL.Vertex3(10.885081f, -20.853514f, -1.191053f);
        UnityEngine.GL.Vertex3(10.768037f, -20.650787f, -1.178918f);
        UnityEngine.GL.Vertex3(10.768037f, -20.650787f, -1.178918f);
        UnityEngine.GL.Vertex3(10.635383f, -20.421024f, -1.159468f);
        UnityEngine.GL.Vertex3(10.635383f, -20.421024f, -1.159468f);
        UnityEngine.GL.Vertex3(10.502453f, -20.190783f, -1.13502f);
        UnityEngine.GL.Vertex3(10.502453f, -20.190783f, -1.13502f);
        UnityEngine.GL.Vertex3(10.385653f, -19.98848f, -1.111248f);
        UnityEngine.GL.Vertex3(10.385653f, -19.98848f, -1.111248f);
        UnityEngine.GL.Vertex3(10.269072f, -19.786554f, -1.08422f);
        UnityEngine.GL.Vertex3(10.269072f, -19.786554f, -1.08422f);
        UnityEngine.GL.Vertex3(10.136664f, -19.557219f, -1.049975f);
        UnityEngine.GL.Vertex3(10.136664f, -19.557219f, -1.049975f);
        UnityEngine.GL.Vertex3(10.00349f, -19.326553f, -1.012125f);
        UnityEngine.GL.Vertex3(10.00349f, -19.326553f, -1.012125f);
        UnityEngine.GL.Vertex3(9.886661f, -19.124199f, -0.975244f);
        UnityEngine.GL.Vertex3(9.886661f, -19.124199f, -0.975244f);
        UnityEngine.GL.Vertex3(9.769876f, -18.92192f, -0.935908f);
        UnityEngine.GL.Vertex3(9.769876f, -18.92192f, -0.935908f);
        UnityEngine.GL.Vertex3(9.637042f, -18.691847f, -0.890757f);
        UnityEngine.GL.Vertex3(9.637042f, -18.691847f, -0.890757f);
        UnityEngine.GL.Vertex3(9.504216f, -18.461786f, -0.844125f);
        UnityEngine.GL.Vertex3(9.504216f, -18.461786f, -0.844125f);
        UnityEngine.GL.Vertex3(9.387541f, -18.259697f, -0.800878f);
        UnityEngine.GL.Vertex3(9.387541f, -18.259697f, -0.800878f);
        UnityEngine.GL.Vertex3(9.270567f, -18.057093f, -0.758299f);
        UnityEngine.GL.Vertex3(9.270567f, -18.057093f, -0.758299f);
        UnityEngine.GL.Vertex3(9.137137f, -17.825987f, -0.713781f);
        UnityEngine.GL.Vertex3(9.137137f, -17.825987f, -0.713781f);
        UnityEngine.GL.Vertex3(9.003655f, -17.59479f, -0.672811f);
        UnityEngine.GL.Vertex3(9.003655f, -17.59479f, -0.672811f);
        UnityEngine.GL.Vertex3(8.886092f, -17.391163f, -0.639216f);
        UnityEngine.GL.Vertex3(8.886092f, -17.391163f, -0.639216f);
        UnityEngine.GL.Vertex3(8.768386f, -17.18729f, -0.608131f);
        UnityEngine.GL.Vertex3(8.768386f, -17.18729f, -0.608131f);
        UnityEngine.GL.Vertex3(8.634453f, -16.95531f, -0.574686f);
        UnityEngine.GL.Vertex3(8.634453f, -16.95531f, -0.574686f);
        UnityEngine.GL.Vertex3(8.500693f, -16.723633f, -0.543669f);
        UnityEngine.GL.Vertex3(8.500693f, -16.723633f, -0.543669f);
        UnityEngine.GL.Vertex3(8.382952f, -16.5197f, -0.519124f);
        UnityEngine.GL.Vertex3(8.382952f, -16.5197f, -0.519124f);
        UnityEngine.GL.Vertex3(8.265349f, -16.316004f, -0.495325f);
        UnityEngine.GL.Vertex3(8.265349f, -16.316004f, -0.495325f);
        UnityEngine.GL.Vertex3(8.131792f, -16.084677f, -0.466499f);
        UnityEngine.GL.Vertex3(8.131792f, -16.084677f, -0.466499f);
        UnityEngine.GL.Vertex3(7.999135f, -15.854909f, -0.436265f);
        UnityEngine.GL.Vertex3(7.999135f, -15.854909f, -0.436265f);
        UnityEngine.GL.Vertex3(7.882511f, -15.652909f, -0.409064f);
        UnityEngine.GL.Vertex3(7.882511f, -15.652909f, -0.409064f);
        UnityEngine.GL.Vertex3(7.765949f, -15.451017f, -0.380976f);
        UnityEngine.GL.Vertex3(7.765949f, -15.451017f, -0.380976f);
        UnityEngine.GL.Vertex3(7.63342f, -15.221472f, -0.348068f);
        UnityEngine.GL.Vertex3(7.63342f, -15.221472f, -0.348068f);
        UnityEngine.GL.Vertex3(7.500752f, -14.991683f, -0.314614f);
        UnityEngine.GL.Vertex3(7.500752f, -14.991683f, -0.314614f);
        UnityEngine.GL.Vertex3(7.384172f, -14.789761f, -0.284548f);
        UnityEngine.GL.Vertex3(7.384172f, -14.789761f, -0.284548f);
        UnityEngine.GL.Vertex3(7.267701f, -14.588027f, -0.253288f);
        UnityEngine.GL.Vertex3(7.267701f, -14.588027f, -0.253288f);
        UnityEngine.GL.Vertex3(7.135348f, -14.358785f, -0.216247f);
        UnityEngine.GL.Vertex3(7.135348f, -14.358785f, -0.216247f);
        UnityEngine.GL.Vertex3(7.002889f, -14.129358f, -0.177419f);
        UnityEngine.GL.Vertex3(7.002889f, -14.129358f, -0.177419f);
        UnityEngine.GL.Vertex3(6.886514f, -13.927792f, -0.141592f);
        UnityEngine.GL.Vertex3(6.886514f, -13.927792f, -0.141592f);
        UnityEngine.GL.Vertex3(6.770081f, -13.726123f, -0.105151f);
        UnityEngine.GL.Vertex3(6.770081f, -13.726123f, -0.105151f);
        UnityEngine.GL.Vertex3(6.637598f, -13.496656f, -0.064527f);
        UnityEngine.GL.Vertex3(6.637598f, -13.496656f, -0.064527f);
        UnityEngine.GL.Vertex3(6.50497f, -13.266937f, -0.023415f);
        UnityEngine.GL.Vertex3(6.50497f, -13.266937f, -0.023415f);
        // First vertex of the second run with z above zero (0.013526). This is later along the run
        // than in the first run, where z turned positive near x 8.0 rather than x 6.4.
        UnityEngine.GL.Vertex3(6.388305f, -13.064867f, 0.013526f);
        UnityEngine.GL.Vertex3(6.388305f, -13.064867f, 0.013526f);
        UnityEngine.GL.Vertex3(6.271309f, -12.862226f, 0.048594f);
        UnityEngine.GL.Vertex3(6.271309f, -12.862226f, 0.048594f);
        UnityEngine.GL.Vertex3(6.137941f, -12.631226f, 0.084007f);
        UnityEngine.GL.Vertex3(6.137941f, -12.631226f, 0.084007f);
        UnityEngine.GL.Vertex3(6.005508f, -12.401846f, 0.115695f);
        UnityEngine.GL.Vertex3(6.005508f, -12.401846f, 0.115695f);
        UnityEngine.GL.Vertex3(5.888823f, -12.199741f, 0.140712f);
        UnityEngine.GL.Vertex3(5.888823f, -12.199741f, 0.140712f);
        UnityEngine.GL.Vertex3(5.771942f, -11.997297f, 0.162025f);
        UnityEngine.GL.Vertex3(5.771942f, -11.997297f, 0.162025f);
        UnityEngine.GL.Vertex3(5.63896f, -11.766967f, 0.1826f);
        UnityEngine.GL.Vertex3(5.63896f, -11.766967f, 0.1826f);
        UnityEngine.GL.Vertex3(5.506023f, -11.536713f, 0.200001f);
        UnityEngine.GL.Vertex3(5.506023f, -11.536713f, 0.200001f);
        UnityEngine.GL.Vertex3(5.388972f, -11.333975f, 0.211675f);
        UnityEngine.GL.Vertex3(5.388972f, -11.333975f, 0.211675f);
        UnityEngine.GL.Vertex3(5.271945f, -11.131276f, 0.220346f);
        UnityEngine.GL.Vertex3(5.271945f, -11.131276f, 0.220346f);
        UnityEngine.GL.Vertex3(5.138935f, -10.900897f, 0.228756f);
        UnityEngine.GL.Vertex3(5.138935f, -10.900897f, 0.228756f);
        UnityEngine.GL.Vertex3(5.005229f, -10.669312f, 0.23562f);
        UnityEngine.GL.Vertex3(5.005229f, -10.669312f, 0.23562f);
        UnityEngine.GL.Vertex3(4.887626f, -10.465616f, 0.239216f);
        UnityEngine.GL.Vertex3(4.887626f, -10.465616f, 0.239216f);
        UnityEngine.GL.Vertex3(4.770144f, -10.262133f, 0.241771f);
        UnityEngine.GL.Vertex3(4.770144f, -10.262133f, 0.241771f);
        UnityEngine.GL.Vertex3(4.636681f, -10.030969f, 0.245512f);
        UnityEngine.GL.Vertex3(4.636681f, -10.030969f, 0.245512f);
        UnityEngine.GL.Vertex3(4.50317f, -9.799722f, 0.251557f);
        UnityEngine.GL.Vertex3(4.50317f, -9.799722f, 0.251557f);
        UnityEngine.GL.Vertex3(4.38563f, -9.596135f, 0.258056f);
        UnityEngine.GL.Vertex3(4.38563f, -9.596135f, 0.258056f);
        UnityEngine.GL.Vertex3(4.267861f, -9.392154f, 0.262782f);
        UnityEngine.GL.Vertex3(4.267861f, -9.392154f, 0.262782f);
        // Final vertex of the second run, matching GetMaxPoint in x and z. The run spans dx
        // -9.501056 and dy 16.456312, also about 19.0 horizontally, with z rising about 1.97 from
        // -1.705493.
        UnityEngine.GL.Vertex3(4.133821f, -9.159988f, 0.263491f);
        // Closes the batch opened in mode 1. Any vertex added after this call would fall outside
        // the line batch, so new segments belong above it, in pairs.
        UnityEngine.GL.End();
    }
}
