/// <summary>
/// Draws one fixed path as white line segments and reports a fixed pair of corner points for it.
/// OnDrawLines sends hard-coded vertices in GL immediate mode. It chains the segments into one path
/// by repeating each interior vertex, and it changes only the alpha of the color, so the line fades
/// in and out along its length. GetMinPoint and GetMaxPoint return constants built from the drawn
/// coordinates rather than computed from them, so they must be edited by hand whenever a vertex
/// moves. No member keeps state, so every call gives the same output.
/// </summary>
public class ElkhornMineSpokeAEndpointPowerLines : Line {
    public ElkhornMineSpokeAEndpointPowerLines() : base() {
    }

    /// <summary>
    /// Returns a constant rather than scanning the vertices. Its z, 2.638339, equals the smallest z
    /// drawn (at x = 48.76643). Its y, -0.899997, is the lower of the two y values used. Its x, 50,
    /// is the x of the first vertex.
    /// </summary>
    public override UnityEngine.Vector3 GetMinPoint() {
        return new UnityEngine.Vector3(50, -0.899997f, 2.638339f);
    }

    /// <summary>
    /// Also a constant. The z, 4.194962, is the largest z drawn (at x = 41.721943), the y,
    /// -0.899996, is the higher y value, and the x, 30, is the x of the last vertex. Moving any
    /// vertex past these values leaves both methods out of step with the drawing until they are
    /// updated by hand.
    /// </summary>
    public override UnityEngine.Vector3 GetMaxPoint() {
        return new UnityEngine.Vector3(30, -0.899996f, 4.194962f);
    }

    /// <summary>
    /// Sends 160 vertices, and so 80 segments, between one Begin and End. The path runs from x = 50
    /// down to x = 30 in steps of about 0.23 to 0.28, four steps per unit of x. Along the way y
    /// stays near -0.9 and z moves between about 2.64 and 4.19.
    /// </summary>
    public override void OnDrawLines() {
        // GL.LINES joins vertices strictly in pairs, so the code repeats each interior vertex: one
        // copy ends a segment and the next copy starts the following one, which makes the pairs
        // read as one connected path. Dropping or adding a single vertex shifts every later pair,
        // which opens gaps and draws stray segments through the rest of the path.
        UnityEngine.GL.Begin(UnityEngine.GL.LINES);
        // The color set here applies to every vertex sent until the next GL.Color call. The first
        // 29 vertices, from x = 50 to x = 46.528484, therefore draw opaque white.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
        UnityEngine.GL.Vertex3(50f, -0.899996f, 2.688167f);
        UnityEngine.GL.Vertex3(49.72157f, -0.899996f, 2.683517f);
        UnityEngine.GL.Vertex3(49.72157f, -0.899996f, 2.683517f);
        UnityEngine.GL.Vertex3(49.466732f, -0.899996f, 2.672222f);
        UnityEngine.GL.Vertex3(49.466732f, -0.899996f, 2.672222f);
        UnityEngine.GL.Vertex3(49.227753f, -0.899996f, 2.65827f);
        UnityEngine.GL.Vertex3(49.227753f, -0.899996f, 2.65827f);
        UnityEngine.GL.Vertex3(48.9969f, -0.899996f, 2.645647f);
        UnityEngine.GL.Vertex3(48.9969f, -0.899996f, 2.645647f);
        // Lowest z on the path, 2.638339. GetMinPoint copies this value, so a change here needs
        // the same change there.
        UnityEngine.GL.Vertex3(48.76643f, -0.899996f, 2.638339f);
        UnityEngine.GL.Vertex3(48.76643f, -0.899996f, 2.638339f);
        UnityEngine.GL.Vertex3(48.528614f, -0.899996f, 2.640332f);
        UnityEngine.GL.Vertex3(48.528614f, -0.899996f, 2.640332f);
        UnityEngine.GL.Vertex3(48.275715f, -0.899996f, 2.655613f);
        UnityEngine.GL.Vertex3(48.275715f, -0.899996f, 2.655613f);
        UnityEngine.GL.Vertex3(48f, -0.899996f, 2.688167f);
        UnityEngine.GL.Vertex3(48f, -0.899996f, 2.688167f);
        UnityEngine.GL.Vertex3(47.714516f, -0.899996f, 2.738328f);
        UnityEngine.GL.Vertex3(47.714516f, -0.899996f, 2.738328f);
        UnityEngine.GL.Vertex3(47.457035f, -0.899996f, 2.798917f);
        UnityEngine.GL.Vertex3(47.457035f, -0.899996f, 2.798917f);
        UnityEngine.GL.Vertex3(47.218624f, -0.899996f, 2.887392f);
        UnityEngine.GL.Vertex3(47.218624f, -0.899996f, 2.887392f);
        // Around this point the path bends toward larger z. It climbs from about 2.80 at x =
        // 47.457035 to about 4.0 by x = 45.469963, then settles into a gentle wave.
        UnityEngine.GL.Vertex3(46.99035f, -0.899996f, 3.032218f);
        UnityEngine.GL.Vertex3(46.99035f, -0.899996f, 3.032218f);
        UnityEngine.GL.Vertex3(46.76328f, -0.899996f, 3.139627f);
        UnityEngine.GL.Vertex3(46.76328f, -0.899996f, 3.139627f);
        UnityEngine.GL.Vertex3(46.528484f, -0.899996f, 3.197281f);
        UnityEngine.GL.Vertex3(46.528484f, -0.899996f, 3.197281f);
        // Color is set per vertex. With a shader that blends vertex colors, the segment from x =
        // 46.528484 (sent before this call, alpha 1) to x = 46.277035 (alpha 0) fades out across
        // its length rather than switching at once.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
        UnityEngine.GL.Vertex3(46.277035f, -0.899996f, 3.40426f);
        // Both ends of this segment, x = 46.277035 and x = 46, carry alpha 0, so the piece is
        // fully transparent. Its vertices are still needed to keep the chain of pairs intact.
        UnityEngine.GL.Vertex3(46.277035f, -0.899996f, 3.40426f);
        UnityEngine.GL.Vertex3(46f, -0.899996f, 3.700621f);
        UnityEngine.GL.Vertex3(46f, -0.899996f, 3.700621f);
        // From here on, alpha changes before the end vertex of every segment. It rises from
        // 0.025047 at x = 45.72251 back to 1 at x = 44 over eight steps.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.025047f));
        UnityEngine.GL.Vertex3(45.72251f, -0.899996f, 3.948657f);
        UnityEngine.GL.Vertex3(45.72251f, -0.899996f, 3.948657f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.128993f));
        UnityEngine.GL.Vertex3(45.469963f, -0.899996f, 3.999167f);
        UnityEngine.GL.Vertex3(45.469963f, -0.899996f, 3.999167f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.284531f));
        UnityEngine.GL.Vertex3(45.23381f, -0.899996f, 3.990511f);
        UnityEngine.GL.Vertex3(45.23381f, -0.899996f, 3.990511f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.465877f));
        UnityEngine.GL.Vertex3(45.005512f, -0.899996f, 3.961776f);
        UnityEngine.GL.Vertex3(45.005512f, -0.899996f, 3.961776f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.651915f));
        UnityEngine.GL.Vertex3(44.776527f, -0.899996f, 3.930451f);
        UnityEngine.GL.Vertex3(44.776527f, -0.899996f, 3.930451f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.821607f));
        UnityEngine.GL.Vertex3(44.538307f, -0.899996f, 3.900891f);
        UnityEngine.GL.Vertex3(44.538307f, -0.899996f, 3.900891f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.948937f));
        UnityEngine.GL.Vertex3(44.282314f, -0.899996f, 3.886869f);
        UnityEngine.GL.Vertex3(44.282314f, -0.899996f, 3.886869f);
        // Alpha peaks at 1 at x = 44, then falls again. The values on either side are close mirror
        // images: 0.948937 at x = 44.282314 and 0.951926 at x = 43.72519.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
        UnityEngine.GL.Vertex3(44f, -0.899996f, 3.896297f);
        UnityEngine.GL.Vertex3(44f, -0.899996f, 3.896297f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.951926f));
        UnityEngine.GL.Vertex3(43.72519f, -0.899996f, 3.903497f);
        UnityEngine.GL.Vertex3(43.72519f, -0.899996f, 3.903497f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.831314f));
        UnityEngine.GL.Vertex3(43.473343f, -0.899996f, 3.936988f);
        UnityEngine.GL.Vertex3(43.473343f, -0.899996f, 3.936988f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.669258f));
        UnityEngine.GL.Vertex3(43.23652f, -0.899996f, 3.985466f);
        UnityEngine.GL.Vertex3(43.23652f, -0.899996f, 3.985466f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.489669f));
        UnityEngine.GL.Vertex3(43.006786f, -0.899996f, 4.032193f);
        UnityEngine.GL.Vertex3(43.006786f, -0.899996f, 4.032193f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.311672f));
        UnityEngine.GL.Vertex3(42.776203f, -0.899996f, 4.084111f);
        UnityEngine.GL.Vertex3(42.776203f, -0.899996f, 4.084111f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.154168f));
        UnityEngine.GL.Vertex3(42.536835f, -0.899996f, 4.129991f);
        UnityEngine.GL.Vertex3(42.536835f, -0.899996f, 4.129991f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.040382f));
        UnityEngine.GL.Vertex3(42.280746f, -0.899996f, 4.159175f);
        UnityEngine.GL.Vertex3(42.280746f, -0.899996f, 4.159175f);
        // Alpha is back to 0 at x = 42, so one fade from full to invisible spans two units of x.
        // The same rise and fall repeats every four units, with peaks at 44, 40, 36 and 32 and
        // zeros at 42, 38, 34 and 30.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
        UnityEngine.GL.Vertex3(42f, -0.899996f, 4.18382f);
        UnityEngine.GL.Vertex3(42f, -0.899996f, 4.18382f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.045846f));
        // Highest z on the path, 4.194962, which GetMaxPoint copies.
        UnityEngine.GL.Vertex3(41.721943f, -0.899996f, 4.194962f);
        UnityEngine.GL.Vertex3(41.721943f, -0.899996f, 4.194962f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.162639f));
        UnityEngine.GL.Vertex3(41.468025f, -0.899996f, 4.18885f);
        UnityEngine.GL.Vertex3(41.468025f, -0.899996f, 4.18885f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.320955f));
        UnityEngine.GL.Vertex3(41.230186f, -0.899996f, 4.173514f);
        UnityEngine.GL.Vertex3(41.230186f, -0.899996f, 4.173514f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.498084f));
        UnityEngine.GL.Vertex3(41.000362f, -0.899996f, 4.152663f);
        UnityEngine.GL.Vertex3(41.000362f, -0.899996f, 4.152663f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.675541f));
        UnityEngine.GL.Vertex3(40.770493f, -0.899996f, 4.13f);
        UnityEngine.GL.Vertex3(40.770493f, -0.899996f, 4.13f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.834799f));
        // Here y steps from -0.899996 to -0.899997 and stays there to the end. GetMinPoint and
        // GetMaxPoint use these two values as their y components.
        UnityEngine.GL.Vertex3(40.532516f, -0.899997f, 4.109228f);
        UnityEngine.GL.Vertex3(40.532516f, -0.899997f, 4.109228f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952935f));
        UnityEngine.GL.Vertex3(40.278374f, -0.899997f, 4.094049f);
        UnityEngine.GL.Vertex3(40.278374f, -0.899997f, 4.094049f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
        // From this peak, z and alpha move in step: z is lowest (4.088167) where alpha is 1 and
        // highest (4.188167) where alpha is 0. The stretch from x = 40 to x = 36 is repeated
        // unchanged from x = 36 to x = 32.
        UnityEngine.GL.Vertex3(40f, -0.899997f, 4.088167f);
        UnityEngine.GL.Vertex3(40f, -0.899997f, 4.088167f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952959f));
        UnityEngine.GL.Vertex3(39.72167f, -0.899997f, 4.092464f);
        UnityEngine.GL.Vertex3(39.72167f, -0.899997f, 4.092464f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.834988f));
        UnityEngine.GL.Vertex3(39.46762f, -0.899997f, 4.103792f);
        UnityEngine.GL.Vertex3(39.46762f, -0.899997f, 4.103792f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.676086f));
        UnityEngine.GL.Vertex3(39.229763f, -0.899997f, 4.119808f);
        UnityEngine.GL.Vertex3(39.229763f, -0.899997f, 4.119808f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.499019f));
        // Worked midpoint: x = 39 lies halfway between the peak at 40 and the zero at 38. Alpha
        // there is 0.499019, and z is 4.138167, halfway between 4.088167 and 4.188167.
        UnityEngine.GL.Vertex3(39f, -0.899997f, 4.138167f);
        UnityEngine.GL.Vertex3(39f, -0.899997f, 4.138167f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.322042f));
        UnityEngine.GL.Vertex3(38.770237f, -0.899997f, 4.156526f);
        UnityEngine.GL.Vertex3(38.770237f, -0.899997f, 4.156526f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.163468f));
        UnityEngine.GL.Vertex3(38.53238f, -0.899997f, 4.172542f);
        UnityEngine.GL.Vertex3(38.53238f, -0.899997f, 4.172542f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.04615f));
        UnityEngine.GL.Vertex3(38.27833f, -0.899997f, 4.18387f);
        UnityEngine.GL.Vertex3(38.27833f, -0.899997f, 4.18387f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
        // Invisible point of this period. The segments on each side start and end at alpha
        // 0.04615, so the line stays nearly transparent for about half a unit around x = 38.
        UnityEngine.GL.Vertex3(38f, -0.899997f, 4.188167f);
        UnityEngine.GL.Vertex3(38f, -0.899997f, 4.188167f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.04615f));
        UnityEngine.GL.Vertex3(37.72167f, -0.899997f, 4.18387f);
        UnityEngine.GL.Vertex3(37.72167f, -0.899997f, 4.18387f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.163468f));
        UnityEngine.GL.Vertex3(37.46762f, -0.899997f, 4.172542f);
        UnityEngine.GL.Vertex3(37.46762f, -0.899997f, 4.172542f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.322042f));
        UnityEngine.GL.Vertex3(37.229763f, -0.899997f, 4.156527f);
        UnityEngine.GL.Vertex3(37.229763f, -0.899997f, 4.156527f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.499019f));
        UnityEngine.GL.Vertex3(37f, -0.899997f, 4.138167f);
        UnityEngine.GL.Vertex3(37f, -0.899997f, 4.138167f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.676086f));
        UnityEngine.GL.Vertex3(36.770237f, -0.899997f, 4.119808f);
        UnityEngine.GL.Vertex3(36.770237f, -0.899997f, 4.119808f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.834988f));
        UnityEngine.GL.Vertex3(36.53238f, -0.899997f, 4.103793f);
        UnityEngine.GL.Vertex3(36.53238f, -0.899997f, 4.103793f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952959f));
        UnityEngine.GL.Vertex3(36.27833f, -0.899997f, 4.092464f);
        UnityEngine.GL.Vertex3(36.27833f, -0.899997f, 4.092464f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
        // Second peak of the repeated stretch. Every vertex from here to x = 32 has the same z and
        // alpha as the vertex four units higher in x.
        UnityEngine.GL.Vertex3(36f, -0.899997f, 4.088167f);
        UnityEngine.GL.Vertex3(36f, -0.899997f, 4.088167f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952959f));
        UnityEngine.GL.Vertex3(35.72167f, -0.899997f, 4.092464f);
        UnityEngine.GL.Vertex3(35.72167f, -0.899997f, 4.092464f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.834988f));
        UnityEngine.GL.Vertex3(35.46762f, -0.899997f, 4.103792f);
        UnityEngine.GL.Vertex3(35.46762f, -0.899997f, 4.103792f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.676086f));
        UnityEngine.GL.Vertex3(35.229763f, -0.899997f, 4.119808f);
        UnityEngine.GL.Vertex3(35.229763f, -0.899997f, 4.119808f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.499019f));
        UnityEngine.GL.Vertex3(35f, -0.899997f, 4.138167f);
        UnityEngine.GL.Vertex3(35f, -0.899997f, 4.138167f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.322042f));
        UnityEngine.GL.Vertex3(34.770237f, -0.899997f, 4.156526f);
        UnityEngine.GL.Vertex3(34.770237f, -0.899997f, 4.156526f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.163468f));
        UnityEngine.GL.Vertex3(34.53238f, -0.899997f, 4.172542f);
        UnityEngine.GL.Vertex3(34.53238f, -0.899997f, 4.172542f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.04615f));
        UnityEngine.GL.Vertex3(34.27833f, -0.899997f, 4.18387f);
        UnityEngine.GL.Vertex3(34.27833f, -0.899997f, 4.18387f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
        UnityEngine.GL.Vertex3(34f, -0.899997f, 4.188167f);
        UnityEngine.GL.Vertex3(34f, -0.899997f, 4.188167f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.04615f));
        UnityEngine.GL.Vertex3(33.72167f, -0.899997f, 4.18387f);
        UnityEngine.GL.Vertex3(33.72167f, -0.899997f, 4.18387f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.163468f));
        UnityEngine.GL.Vertex3(33.46762f, -0.899997f, 4.172542f);
        UnityEngine.GL.Vertex3(33.46762f, -0.899997f, 4.172542f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.322042f));
        UnityEngine.GL.Vertex3(33.229763f, -0.899997f, 4.156527f);
        UnityEngine.GL.Vertex3(33.229763f, -0.899997f, 4.156527f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.499019f));
        UnityEngine.GL.Vertex3(33f, -0.899997f, 4.138167f);
        UnityEngine.GL.Vertex3(33f, -0.899997f, 4.138167f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.676086f));
        UnityEngine.GL.Vertex3(32.770237f, -0.899997f, 4.119808f);
        UnityEngine.GL.Vertex3(32.770237f, -0.899997f, 4.119808f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.834988f));
        UnityEngine.GL.Vertex3(32.53238f, -0.899997f, 4.103793f);
        UnityEngine.GL.Vertex3(32.53238f, -0.899997f, 4.103793f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952959f));
        UnityEngine.GL.Vertex3(32.27833f, -0.899997f, 4.092464f);
        UnityEngine.GL.Vertex3(32.27833f, -0.899997f, 4.092464f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 1f));
        // Last point at full alpha. The final stretch differs slightly from the earlier ones: z is
        // 4.093168 at x = 31.721659, against 4.092464 at x = 35.72167. Its x values also miss
        // round numbers by a little, such as 30.99993.
        UnityEngine.GL.Vertex3(32f, -0.899997f, 4.088167f);
        UnityEngine.GL.Vertex3(32f, -0.899997f, 4.088167f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.952952f));
        UnityEngine.GL.Vertex3(31.721659f, -0.899997f, 4.093168f);
        UnityEngine.GL.Vertex3(31.721659f, -0.899997f, 4.093168f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.834927f));
        UnityEngine.GL.Vertex3(31.467592f, -0.899997f, 4.106205f);
        UnityEngine.GL.Vertex3(31.467592f, -0.899997f, 4.106205f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.675902f));
        UnityEngine.GL.Vertex3(31.229712f, -0.899997f, 4.124332f);
        UnityEngine.GL.Vertex3(31.229712f, -0.899997f, 4.124332f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.498695f));
        UnityEngine.GL.Vertex3(30.99993f, -0.899997f, 4.144602f);
        UnityEngine.GL.Vertex3(30.99993f, -0.899997f, 4.144602f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.321658f));
        UnityEngine.GL.Vertex3(30.770155f, -0.899997f, 4.164067f);
        UnityEngine.GL.Vertex3(30.770155f, -0.899997f, 4.164067f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.163171f));
        UnityEngine.GL.Vertex3(30.5323f, -0.899997f, 4.179781f);
        UnityEngine.GL.Vertex3(30.5323f, -0.899997f, 4.179781f);
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0.04604f));
        UnityEngine.GL.Vertex3(30.278278f, -0.899997f, 4.188797f);
        UnityEngine.GL.Vertex3(30.278278f, -0.899997f, 4.188797f);
        // Final color, alpha 0, so the line ends fully faded at its last vertex.
        UnityEngine.GL.Color(new UnityEngine.Color(1f, 1f, 1f, 0f));
        // Second vertex of the last pair and the end of the path, x = 30, which GetMaxPoint
        // reports as its x. This vertex brings the total to 160, keeping the count even so every
        // vertex is paired.
        UnityEngine.GL.Vertex3(30f, -0.899997f, 4.188167f);
        // Closes the batch opened by GL.Begin. Every vertex and color call above must stay between
        // these two calls.
        UnityEngine.GL.End();
    }
}
