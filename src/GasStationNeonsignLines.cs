/*
 * Draws a fixed line drawing in black through Unity's immediate-mode GL API and reports two corner
 * points that match the drawing's extreme coordinates. OnDrawLines sends every segment as a pair
 * of vertices between GL.Begin and GL.End, and each vertex takes whatever texture coordinate was
 * set last. GetMinPoint and GetMaxPoint return constants that share their y and z values, and the
 * two x values, with the vertex list. Most segments lie in the plane y = 1E-06, and a later group
 * at y = 0.080003 and y = -0.719997 draws long straight lines across the full extent. All values
 * are hard-coded, so nothing is computed or shared at runtime, and the three methods can be called
 * in any order.
 */
using UnityEngine;

/// <summary>
/// Overrides the three members of Line with literal data, so editing a vertex means keeping the
/// corner points in step by hand.
/// </summary>
public class GasStationNeonsignLines : Line
{
	/// <summary>
	/// Its y and z match the smallest y and z among the drawn vertices (-0.719997 and 7.199998),
	/// and its x, -11.039998, is one of the two x extremes of the vertices.
	/// </summary>
	public override Vector3 GetMinPoint()
	{
		// A new Vector3 is built on each call, so callers can modify the result without affecting
		// later calls.
		return new Vector3(-11.039998f, -0.719997f, 7.199998f);
	}

	/// <summary>
	/// Its y and z match the largest y and z among the drawn vertices (0.080003 and 12.937027), and
	/// its x, -25.599997, is the other x extreme. If a vertex is moved past these values, this
	/// method and GetMinPoint need editing too.
	/// </summary>
	public override Vector3 GetMaxPoint()
	{
		return new Vector3(-25.599997f, 0.080003f, 12.937027f);
	}

	/// <summary>
	/// Emits the whole drawing in a single GL.Begin/GL.End block. Because the mode pairs vertices
	/// in order, each Vertex3 call fills one end of a segment. Inserting or removing one call
	/// shifts the pairing of every later vertex, and an odd total leaves the final vertex without a
	/// partner.
	/// </summary>
	public override void OnDrawLines()
	{
		// Mode 1 is GL.LINES, so vertices are read two at a time as separate segments and not as a
		// connected strip. A polyline is built by sending each shared corner twice: once to close
		// one segment and again to open the next.
		GL.Begin(1);
		// Set once before any vertex, so every segment in the block is opaque black. To draw a
		// part in another color, call GL.Color again before the vertices of that part.
		GL.Color(new Color(0f, 0f, 0f, 1f));
		GL.TexCoord2(0.046875f, 0.015625f);
		GL.Vertex3(-25.55388f, 1E-06f, 12.453164f);
		GL.TexCoord2(0.109375f, 0.015625f);
		GL.Vertex3(-24.942114f, 1E-06f, 12.389212f);
		GL.Vertex3(-24.942114f, 1E-06f, 12.389212f);
		GL.TexCoord2(0.140625f, 0.015625f);
		GL.Vertex3(-24.700184f, 1E-06f, 11.745471f);
		GL.Vertex3(-24.700184f, 1E-06f, 11.745471f);
		GL.TexCoord2(0.171875f, 0.015625f);
		GL.Vertex3(-24.3943f, 1E-06f, 11.713494f);
		GL.Vertex3(-24.3943f, 1E-06f, 11.713494f);
		GL.TexCoord2(0.609375f, 0.046875f);
		GL.Vertex3(-24.636232f, 1E-06f, 12.357237f);
		GL.Vertex3(-24.636232f, 1E-06f, 12.357237f);
		GL.TexCoord2(0.109375f, 0.015625f);
		GL.Vertex3(-24.942114f, 1E-06f, 12.389212f);
		// Starts a new chain that shares no point with the previous segment's end, so it gets its
		// own TexCoord2 before its first vertex instead of a repeated vertex.
		GL.TexCoord2(0.484375f, 0.046875f);
		GL.Vertex3(-23.227783f, 1E-06f, 12.519228f);
		GL.TexCoord2(0.453125f, 0.046875f);
		GL.Vertex3(-22.9219f, 1E-06f, 12.487252f);
		GL.Vertex3(-22.9219f, 1E-06f, 12.487252f);
		GL.TexCoord2(0.015625f, 0.015625f);
		GL.Vertex3(-23.042868f, 1E-06f, 12.809124f);
		GL.Vertex3(-23.042868f, 1E-06f, 12.809124f);
		GL.TexCoord2(0.421875f, 0.046875f);
		GL.Vertex3(-23.34875f, 1E-06f, 12.841099f);
		GL.Vertex3(-23.34875f, 1E-06f, 12.841099f);
		GL.TexCoord2(0.484375f, 0.046875f);
		GL.Vertex3(-23.227783f, 1E-06f, 12.519228f);
		GL.Vertex3(-23.227783f, 1E-06f, 12.519228f);
		GL.TexCoord2(0.265625f, 0.015625f);
		GL.Vertex3(-23.106817f, 1E-06f, 12.197357f);
		GL.Vertex3(-23.106817f, 1E-06f, 12.197357f);
		GL.TexCoord2(0.203125f, 0.015625f);
		GL.Vertex3(-22.800934f, 1E-06f, 12.165381f);
		GL.Vertex3(-22.800934f, 1E-06f, 12.165381f);
		GL.TexCoord2(0.234375f, 0.015625f);
		GL.Vertex3(-22.317072f, 1E-06f, 10.877898f);
		GL.Vertex3(-22.317072f, 1E-06f, 10.877898f);
		GL.TexCoord2(0.640625f, 0.046875f);
		GL.Vertex3(-22.622957f, 1E-06f, 10.909873f);
		GL.Vertex3(-22.622957f, 1E-06f, 10.909873f);
		GL.TexCoord2(0.296875f, 0.015625f);
		GL.Vertex3(-23.234722f, 1E-06f, 10.973825f);
		GL.Vertex3(-23.234722f, 1E-06f, 10.973825f);
		GL.TexCoord2(0.734375f, 0.046875f);
		GL.Vertex3(-23.960516f, 1E-06f, 12.90505f);
		GL.Vertex3(-23.960516f, 1E-06f, 12.90505f);
		GL.TexCoord2(0.671875f, 0.046875f);
		GL.Vertex3(-24.266396f, 1E-06f, 12.937027f);
		GL.Vertex3(-24.266396f, 1E-06f, 12.937027f);
		GL.TexCoord2(0.703125f, 0.046875f);
		GL.Vertex3(-23.540606f, 1E-06f, 11.005801f);
		GL.Vertex3(-23.540606f, 1E-06f, 11.005801f);
		GL.TexCoord2(0.515625f, 0.046875f);
		GL.Vertex3(-24.764137f, 1E-06f, 11.133704f);
		GL.Vertex3(-24.764137f, 1E-06f, 11.133704f);
		GL.TexCoord2(0.078125f, 0.015625f);
		GL.Vertex3(-25.006067f, 1E-06f, 11.777446f);
		GL.Vertex3(-25.006067f, 1E-06f, 11.777446f);
		GL.TexCoord2(0.140625f, 0.015625f);
		GL.Vertex3(-24.700184f, 1E-06f, 11.745471f);
		GL.TexCoord2(0.390625f, 0.015625f);
		GL.Vertex3(-20.787659f, 1E-06f, 10.718019f);
		GL.TexCoord2(0.859375f, 0.046875f);
		GL.Vertex3(-20.481775f, 1E-06f, 10.686043f);
		GL.Vertex3(-20.481775f, 1E-06f, 10.686043f);
		GL.TexCoord2(0.421875f, 0.015625f);
		GL.Vertex3(-21.207567f, 1E-06f, 12.617269f);
		GL.Vertex3(-21.207567f, 1E-06f, 12.617269f);
		GL.TexCoord2(0.828125f, 0.046875f);
		GL.Vertex3(-21.513453f, 1E-06f, 12.649244f);
		GL.Vertex3(-21.513453f, 1E-06f, 12.649244f);
		GL.TexCoord2(0.328125f, 0.015625f);
		GL.Vertex3(-22.125217f, 1E-06f, 12.713196f);
		GL.Vertex3(-22.125217f, 1E-06f, 12.713196f);
		GL.TexCoord2(0.359375f, 0.015625f);
		GL.Vertex3(-21.399424f, 1E-06f, 10.78197f);
		GL.Vertex3(-21.399424f, 1E-06f, 10.78197f);
		GL.TexCoord2(0.390625f, 0.015625f);
		GL.Vertex3(-20.787659f, 1E-06f, 10.718019f);
		GL.Vertex3(-20.787659f, 1E-06f, 10.718019f);
		GL.TexCoord2(0.828125f, 0.046875f);
		GL.Vertex3(-21.513453f, 1E-06f, 12.649244f);
		GL.TexCoord2(0.546875f, 0.015625f);
		GL.Vertex3(-19.436224f, 1E-06f, 11.813647f);
		GL.TexCoord2(0.890625f, 0.046875f);
		GL.Vertex3(-19.194292f, 1E-06f, 11.169905f);
		GL.Vertex3(-19.194292f, 1E-06f, 11.169905f);
		GL.TexCoord2(0.484375f, 0.015625f);
		GL.Vertex3(-18.888409f, 1E-06f, 11.13793f);
		GL.Vertex3(-18.888409f, 1E-06f, 11.13793f);
		GL.TexCoord2(0.515625f, 0.015625f);
		GL.Vertex3(-19.13034f, 1E-06f, 11.781672f);
		GL.Vertex3(-19.13034f, 1E-06f, 11.781672f);
		GL.TexCoord2(0.546875f, 0.015625f);
		GL.Vertex3(-19.436224f, 1E-06f, 11.813647f);
		GL.Vertex3(-19.436224f, 1E-06f, 11.813647f);
		GL.TexCoord2(0.453125f, 0.015625f);
		GL.Vertex3(-20.047989f, 1E-06f, 11.8776f);
		GL.TexCoord2(0.078125f, 0.078125f);
		GL.Vertex3(-18.034708f, 1E-06f, 10.430236f);
		GL.TexCoord2(0.109375f, 0.078125f);
		GL.Vertex3(-17.728828f, 1E-06f, 10.39826f);
		GL.Vertex3(-17.728828f, 1E-06f, 10.39826f);
		GL.TexCoord2(0.640625f, 0.015625f);
		GL.Vertex3(-18.21269f, 1E-06f, 11.685744f);
		GL.Vertex3(-18.21269f, 1E-06f, 11.685744f);
		GL.TexCoord2(0.609375f, 0.015625f);
		GL.Vertex3(-18.518574f, 1E-06f, 11.71772f);
		GL.Vertex3(-18.518574f, 1E-06f, 11.71772f);
		GL.TexCoord2(0.078125f, 0.078125f);
		GL.Vertex3(-18.034708f, 1E-06f, 10.430236f);
		GL.Vertex3(-18.034708f, 1E-06f, 10.430236f);
		GL.TexCoord2(0.046875f, 0.078125f);
		GL.Vertex3(-19.258244f, 1E-06f, 10.55814f);
		GL.Vertex3(-19.258244f, 1E-06f, 10.55814f);
		GL.TexCoord2(0.921875f, 0.046875f);
		GL.Vertex3(-19.500174f, 1E-06f, 11.201881f);
		GL.Vertex3(-19.500174f, 1E-06f, 11.201881f);
		GL.TexCoord2(0.578125f, 0.015625f);
		GL.Vertex3(-19.806057f, 1E-06f, 11.233857f);
		GL.Vertex3(-19.806057f, 1E-06f, 11.233857f);
		GL.TexCoord2(0.015625f, 0.078125f);
		GL.Vertex3(-19.564125f, 1E-06f, 10.590116f);
		GL.Vertex3(-19.564125f, 1E-06f, 10.590116f);
		GL.TexCoord2(0.046875f, 0.078125f);
		GL.Vertex3(-19.258244f, 1E-06f, 10.55814f);
		GL.TexCoord2(0.234375f, 0.078125f);
		GL.Vertex3(-15.281761f, 1E-06f, 10.142454f);
		GL.TexCoord2(0.265625f, 0.078125f);
		GL.Vertex3(-15.765626f, 1E-06f, 11.429937f);
		GL.Vertex3(-15.765626f, 1E-06f, 11.429937f);
		GL.TexCoord2(0.296875f, 0.078125f);
		GL.Vertex3(-15.459743f, 1E-06f, 11.397962f);
		GL.Vertex3(-15.459743f, 1E-06f, 11.397962f);
		GL.TexCoord2(0.328125f, 0.078125f);
		GL.Vertex3(-14.975879f, 1E-06f, 10.110477f);
		GL.Vertex3(-14.975879f, 1E-06f, 10.110477f);
		GL.TexCoord2(0.234375f, 0.078125f);
		GL.Vertex3(-15.281761f, 1E-06f, 10.142454f);
		GL.Vertex3(-15.281761f, 1E-06f, 10.142454f);
		GL.TexCoord2(0.734375f, 0.015625f);
		GL.Vertex3(-15.893529f, 1E-06f, 10.206406f);
		GL.Vertex3(-15.893529f, 1E-06f, 10.206406f);
		GL.TexCoord2(0.203125f, 0.078125f);
		GL.Vertex3(-16.199411f, 1E-06f, 10.23838f);
		GL.Vertex3(-16.199411f, 1E-06f, 10.23838f);
		GL.TexCoord2(0.671875f, 0.015625f);
		GL.Vertex3(-16.683273f, 1E-06f, 11.525865f);
		GL.Vertex3(-16.683273f, 1E-06f, 11.525865f);
		GL.TexCoord2(0.703125f, 0.015625f);
		GL.Vertex3(-16.377392f, 1E-06f, 11.493889f);
		GL.Vertex3(-16.377392f, 1E-06f, 11.493889f);
		GL.TexCoord2(0.734375f, 0.015625f);
		GL.Vertex3(-15.893529f, 1E-06f, 10.206406f);
		GL.TexCoord2(0.328125f, 0.078125f);
		GL.Vertex3(-14.975879f, 1E-06f, 10.110477f);
		GL.TexCoord2(0.796875f, 0.015625f);
		GL.Vertex3(-14.364113f, 1E-06f, 10.046526f);
		GL.Vertex3(-14.364113f, 1E-06f, 10.046526f);
		GL.TexCoord2(0.765625f, 0.015625f);
		GL.Vertex3(-14.847976f, 1E-06f, 11.33401f);
		GL.Vertex3(-14.847976f, 1E-06f, 11.33401f);
		GL.TexCoord2(0.859375f, 0.015625f);
		GL.Vertex3(-14.542092f, 1E-06f, 11.302033f);
		GL.Vertex3(-14.542092f, 1E-06f, 11.302033f);
		GL.TexCoord2(0.421875f, 0.078125f);
		GL.Vertex3(-14.05823f, 1E-06f, 10.01455f);
		GL.Vertex3(-14.05823f, 1E-06f, 10.01455f);
		GL.TexCoord2(0.390625f, 0.078125f);
		GL.Vertex3(-13.816298f, 1E-06f, 9.370808f);
		GL.Vertex3(-13.816298f, 1E-06f, 9.370808f);
		GL.TexCoord2(0.359375f, 0.078125f);
		GL.Vertex3(-14.122183f, 1E-06f, 9.402784f);
		GL.Vertex3(-14.122183f, 1E-06f, 9.402784f);
		GL.TexCoord2(0.796875f, 0.015625f);
		GL.Vertex3(-14.364113f, 1E-06f, 10.046526f);
		GL.TexCoord2(0.578125f, 0.078125f);
		GL.Vertex3(-12.770746f, 1E-06f, 10.498413f);
		GL.TexCoord2(0.953125f, 0.015625f);
		GL.Vertex3(-12.15898f, 1E-06f, 10.434461f);
		GL.Vertex3(-12.15898f, 1E-06f, 10.434461f);
		GL.TexCoord2(0.546875f, 0.078125f);
		GL.Vertex3(-11.917048f, 1E-06f, 9.790719f);
		GL.Vertex3(-11.917048f, 1E-06f, 9.790719f);
		GL.TexCoord2(0.921875f, 0.015625f);
		GL.Vertex3(-11.611166f, 1E-06f, 9.758743f);
		GL.Vertex3(-11.611166f, 1E-06f, 9.758743f);
		GL.TexCoord2(0.078125f, 0.046875f);
		GL.Vertex3(-12.33696f, 1E-06f, 11.689969f);
		GL.Vertex3(-12.33696f, 1E-06f, 11.689969f);
		GL.TexCoord2(0.046875f, 0.046875f);
		GL.Vertex3(-12.642843f, 1E-06f, 11.721945f);
		GL.Vertex3(-12.642843f, 1E-06f, 11.721945f);
		GL.TexCoord2(0.640625f, 0.078125f);
		GL.Vertex3(-13.254609f, 1E-06f, 11.785896f);
		GL.Vertex3(-13.254609f, 1E-06f, 11.785896f);
		GL.TexCoord2(0.609375f, 0.078125f);
		GL.Vertex3(-13.012677f, 1E-06f, 11.142156f);
		GL.Vertex3(-13.012677f, 1E-06f, 11.142156f);
		GL.TexCoord2(0.984375f, 0.015625f);
		GL.Vertex3(-13.318561f, 1E-06f, 11.17413f);
		GL.Vertex3(-13.318561f, 1E-06f, 11.17413f);
		GL.TexCoord2(0.015625f, 0.046875f);
		GL.Vertex3(-13.560493f, 1E-06f, 11.817873f);
		GL.Vertex3(-13.560493f, 1E-06f, 11.817873f);
		GL.TexCoord2(0.640625f, 0.078125f);
		GL.Vertex3(-13.254609f, 1E-06f, 11.785896f);
		GL.TexCoord2(0.046875f, 0.046875f);
		// Single segments follow, each with two fresh TexCoord2 calls because neither end repeats
		// the previous vertex.
		GL.Vertex3(-12.642843f, 1E-06f, 11.721945f);
		GL.TexCoord2(0.953125f, 0.015625f);
		GL.Vertex3(-12.15898f, 1E-06f, 10.434461f);
		GL.TexCoord2(0.078125f, 0.046875f);
		GL.Vertex3(-12.33696f, 1E-06f, 11.689969f);
		GL.TexCoord2(0.109375f, 0.046875f);
		GL.Vertex3(-12.031077f, 1E-06f, 11.657993f);
		GL.TexCoord2(0.171875f, 0.046875f);
		// From here the segments mostly leave the y = 1E-06 plane. This one runs at y = 0.080003
		// from x -25.599997 to x -11.039998, the two x extremes reported by the corner methods.
		GL.Vertex3(-25.599997f, 0.080003f, 12.240002f);
		GL.TexCoord2(0.203125f, 0.046875f);
		GL.Vertex3(-11.039998f, 0.080003f, 10.720001f);
		GL.TexCoord2(0.328125f, 0.046875f);
		// Rises from y -0.719997 to 0.080003 at x -18.079996. Its lower end supplies the lowest y
		// used in GetMinPoint.
		GL.Vertex3(-18.079996f, -0.719997f, 7.519999f);
		GL.TexCoord2(0.359375f, 0.046875f);
		GL.Vertex3(-18.079996f, 0.080003f, 9.119999f);
		GL.TexCoord2(0.078125f, 0.015625f);
		GL.Vertex3(-25.006067f, 1E-06f, 11.777446f);
		GL.TexCoord2(0.578125f, 0.046875f);
		GL.Vertex3(-25.311949f, 1E-06f, 11.809422f);
		GL.Vertex3(-25.311949f, 1E-06f, 11.809422f);
		GL.TexCoord2(0.546875f, 0.046875f);
		GL.Vertex3(-25.070017f, 1E-06f, 11.16568f);
		GL.Vertex3(-25.070017f, 1E-06f, 11.16568f);
		GL.TexCoord2(0.515625f, 0.046875f);
		GL.Vertex3(-24.764137f, 1E-06f, 11.133704f);
		GL.TexCoord2(0.234375f, 0.015625f);
		GL.Vertex3(-22.317072f, 1E-06f, 10.877898f);
		GL.TexCoord2(0.765625f, 0.046875f);
		GL.Vertex3(-21.705307f, 1E-06f, 10.813947f);
		GL.Vertex3(-21.705307f, 1E-06f, 10.813947f);
		GL.TexCoord2(0.796875f, 0.046875f);
		GL.Vertex3(-22.431099f, 1E-06f, 12.745172f);
		GL.Vertex3(-22.431099f, 1E-06f, 12.745172f);
		GL.TexCoord2(0.328125f, 0.015625f);
		GL.Vertex3(-22.125217f, 1E-06f, 12.713196f);
		GL.TexCoord2(0.921875f, 0.046875f);
		GL.Vertex3(-19.500174f, 1E-06f, 11.201881f);
		GL.TexCoord2(0.890625f, 0.046875f);
		GL.Vertex3(-19.194292f, 1E-06f, 11.169905f);
		GL.TexCoord2(0.109375f, 0.078125f);
		GL.Vertex3(-17.728828f, 1E-06f, 10.39826f);
		GL.TexCoord2(0.140625f, 0.078125f);
		GL.Vertex3(-17.117062f, 1E-06f, 10.334309f);
		GL.Vertex3(-17.117062f, 1E-06f, 10.334309f);
		GL.TexCoord2(0.953125f, 0.046875f);
		GL.Vertex3(-17.600925f, 1E-06f, 11.621793f);
		GL.Vertex3(-17.600925f, 1E-06f, 11.621793f);
		GL.TexCoord2(0.984375f, 0.046875f);
		GL.Vertex3(-17.295042f, 1E-06f, 11.589817f);
		GL.Vertex3(-17.295042f, 1E-06f, 11.589817f);
		GL.TexCoord2(0.171875f, 0.078125f);
		GL.Vertex3(-16.811178f, 1E-06f, 10.302333f);
		GL.Vertex3(-16.811178f, 1E-06f, 10.302333f);
		GL.TexCoord2(0.140625f, 0.078125f);
		GL.Vertex3(-17.117062f, 1E-06f, 10.334309f);
		GL.TexCoord2(0.171875f, 0.078125f);
		GL.Vertex3(-16.811178f, 1E-06f, 10.302333f);
		GL.TexCoord2(0.203125f, 0.078125f);
		GL.Vertex3(-16.199411f, 1E-06f, 10.23838f);
		GL.TexCoord2(0.546875f, 0.078125f);
		// Chains from (-11.917048, 9.790719) to (-14.542092, 11.302033), both of which appear in
		// earlier chains.
		GL.Vertex3(-11.917048f, 1E-06f, 9.790719f);
		GL.TexCoord2(0.515625f, 0.078125f);
		GL.Vertex3(-13.14058f, 1E-06f, 9.918623f);
		GL.Vertex3(-13.14058f, 1E-06f, 9.918623f);
		GL.TexCoord2(0.484375f, 0.078125f);
		GL.Vertex3(-13.624444f, 1E-06f, 11.206107f);
		GL.Vertex3(-13.624444f, 1E-06f, 11.206107f);
		GL.TexCoord2(0.453125f, 0.078125f);
		GL.Vertex3(-13.930326f, 1E-06f, 11.238082f);
		GL.Vertex3(-13.930326f, 1E-06f, 11.238082f);
		GL.TexCoord2(0.859375f, 0.015625f);
		GL.Vertex3(-14.542092f, 1E-06f, 11.302033f);
		GL.TexCoord2(0.703125f, 0.078125f);
		// A single segment at y = 0.080003 along x -14.239998, spanning z 11.040001 down to 7.2.
		GL.Vertex3(-14.239998f, 0.080003f, 11.040001f);
		GL.TexCoord2(0.734375f, 0.078125f);
		GL.Vertex3(-14.239998f, 0.080003f, 7.2f);
		GL.TexCoord2(0.515625f, 0.078125f);
		// Short links between existing points of the nearby chains, each sent as a standalone pair
		// with its own texture coordinates.
		GL.Vertex3(-13.14058f, 1E-06f, 9.918623f);
		GL.TexCoord2(0.890625f, 0.015625f);
		GL.Vertex3(-13.446465f, 1E-06f, 9.950599f);
		GL.Vertex3(-13.446465f, 1E-06f, 9.950599f);
		GL.TexCoord2(0.421875f, 0.078125f);
		GL.Vertex3(-14.05823f, 1E-06f, 10.01455f);
		GL.TexCoord2(0.265625f, 0.015625f);
		// Each following pair is a standalone segment between two points used earlier, so both
		// ends carry the texture coordinate those points had before.
		GL.Vertex3(-23.106817f, 1E-06f, 12.197357f);
		GL.TexCoord2(0.640625f, 0.046875f);
		GL.Vertex3(-22.622957f, 1E-06f, 10.909873f);
		GL.TexCoord2(0.703125f, 0.046875f);
		GL.Vertex3(-23.540606f, 1E-06f, 11.005801f);
		GL.TexCoord2(0.296875f, 0.015625f);
		GL.Vertex3(-23.234722f, 1E-06f, 10.973825f);
		GL.TexCoord2(0.765625f, 0.046875f);
		GL.Vertex3(-21.705307f, 1E-06f, 10.813947f);
		GL.TexCoord2(0.359375f, 0.015625f);
		GL.Vertex3(-21.399424f, 1E-06f, 10.78197f);
		GL.TexCoord2(0.359375f, 0.078125f);
		GL.Vertex3(-14.122183f, 1E-06f, 9.402784f);
		GL.TexCoord2(0.828125f, 0.015625f);
		GL.Vertex3(-14.428065f, 1E-06f, 9.434759f);
		GL.TexCoord2(0.890625f, 0.015625f);
		GL.Vertex3(-13.446465f, 1E-06f, 9.950599f);
		GL.TexCoord2(0.453125f, 0.078125f);
		GL.Vertex3(-13.930326f, 1E-06f, 11.238082f);
		GL.TexCoord2(0.671875f, 0.078125f);
		// Runs at y = 0.080003 between the two x extremes again, here from z 9.52 to z 11.040001.
		GL.Vertex3(-11.039998f, 0.080003f, 9.52f);
		GL.TexCoord2(0.140625f, 0.046875f);
		GL.Vertex3(-25.599997f, 0.080003f, 11.040001f);
		GL.TexCoord2(0.765625f, 0.078125f);
		// Three parallel segments at y = 0.080003, at x -18.079996 and x -22.079996, each running
		// along z.
		GL.Vertex3(-18.079996f, 0.080003f, 11.440001f);
		GL.TexCoord2(0.234375f, 0.046875f);
		GL.Vertex3(-18.079996f, 0.080003f, 7.52f);
		GL.TexCoord2(0.265625f, 0.046875f);
		GL.Vertex3(-22.079996f, 0.080003f, 11.840001f);
		GL.TexCoord2(0.796875f, 0.078125f);
		GL.Vertex3(-22.079996f, 0.080003f, 8.079999f);
		GL.TexCoord2(0.296875f, 0.046875f);
		GL.Vertex3(-22.079996f, -0.719997f, 8.079999f);
		GL.TexCoord2(0.828125f, 0.078125f);
		GL.Vertex3(-22.079996f, 0.080003f, 9.679999f);
		GL.TexCoord2(0.390625f, 0.046875f);
		// The last pair rises at x -14.239997 from z 7.199998, the smallest z and the value
		// GetMinPoint reports, up to z 8.799999.
		GL.Vertex3(-14.239997f, -0.719997f, 7.199998f);
		GL.TexCoord2(0.859375f, 0.078125f);
		GL.Vertex3(-14.239997f, 0.080003f, 8.799999f);
		GL.End();
	}
}
