/*
 * Draws one white polyline with Unity's immediate-mode GL API and returns two fixed corner points
 * for it through overrides of the Line base. OnDrawLines sends 129 hard-coded points along x from
 * -30 to -62 at a fixed y of -0.9. Along the way, z rises and falls by about 0.1 in a wave that
 * repeats every 4 units, and alpha swings between 0 and 1 in step with it. GetMinPoint and
 * GetMaxPoint return constants built from the same numbers, so any edit to the vertices has to be
 * copied into them by hand. No method keeps state, and none depends on the others being called
 * first.
 */
using UnityEngine;

/// <summary>
/// A subclass of Line whose three overrides are all constants: it has no fields and no constructor,
/// and nothing passed in changes what it returns or draws.
/// </summary>
public class ElkhornMineSpokeBEndpointPowerLines : Line
{
    /// <summary>
    /// Returns x = -30 and y = -0.9, the x and y of the first vertex drawn. The z is 4.088167, the
    /// lowest z any vertex reaches, found at the eight full-alpha points x = -32, -36, ..., -60.
    /// This is not the first vertex itself, whose z is 4.188167.
    /// </summary>
    public override Vector3 GetMinPoint()
    {
        return new Vector3(-30f, -0.9f, 4.088167f);
    }

    /// <summary>
    /// Returns x = -62, the x of the last vertex, with z = 4.188797, the highest z anywhere in the
    /// path. Because the path runs toward negative x, this x is lower than the -30 from
    /// GetMinPoint. A caller comparing the two vectors axis by axis therefore finds x ordered the
    /// opposite way from z.
    /// </summary>
    public override Vector3 GetMaxPoint()
    {
        return new Vector3(-62f, -0.9f, 4.188797f);
    }

    /// <summary>
    /// Sends the whole path in one GL.Begin/GL.End block with no loop. Every coordinate and alpha
    /// is a literal, so changing the line's shape means rewriting every call below. The GL calls
    /// draw into whatever render target and material pass are current when this runs. The alpha
    /// values only show as fading if that material blends by vertex color.
    /// </summary>
    public override void OnDrawLines()
    {
        // GL.LINES treats each pair of vertices as a separate segment, not a connected strip. That
        // is why every point between the first and the last is sent twice below: once to end one
        // segment and once to start the next. The 129 points thus take 256 Vertex3 calls and make
        // 128 segments. Dropping a single duplicate would shift the pairing and join the wrong
        // points for the rest of the path.
        GL.Begin(GL.LINES);
        // GL.Color sets the color for all following vertices until it is changed, so each color
        // call here covers both copies of the next point. Red, green and blue stay at 1 the whole
        // way; only alpha changes. The path starts fully transparent.
        GL.Color(new Color(1f,1f,1f,0f));
        // First point: x = -30, z = 4.188167. It is one of nine zero-alpha points spaced 4 units
        // apart (x = -30, -34, ..., -62), where z sits at its high level.
        GL.Vertex3(-30f, -0.9f, 4.188167f);
        // Points come eight to every 2 units of x, with uneven steps. From -30 the gaps are about
        // 0.278, 0.254, 0.238, 0.230, then the same in reverse. Points are therefore closest
        // together around the half-alpha places such as x = -31 and widest apart next to alpha 0
        // or alpha 1.
        GL.Color(new Color(1f,1f,1f,0.04604f));
        GL.Vertex3(-30.278278f, -0.9f, 4.188797f);
        // Second copy of the same point, opening the next segment. No color call comes before it,
        // so it keeps alpha 0.04604 from the call above, and neighbouring segments share the color
        // at their common point.
        GL.Vertex3(-30.278278f, -0.9f, 4.188797f);
        GL.Color(new Color(1f,1f,1f,0.163171f));
        GL.Vertex3(-30.53230f, -0.9f, 4.179781f);
        GL.Vertex3(-30.53230f, -0.9f, 4.179781f);
        GL.Color(new Color(1f,1f,1f,0.321658f));
        GL.Vertex3(-30.770155f, -0.9f, 4.164067f);
        GL.Vertex3(-30.770155f, -0.9f, 4.164067f);
        GL.Color(new Color(1f,1f,1f,0.498695f));
        GL.Vertex3(-30.99993f, -0.9f, 4.144601f);
        GL.Vertex3(-30.99993f, -0.9f, 4.144601f);
        GL.Color(new Color(1f,1f,1f,0.675902f));
        GL.Vertex3(-31.229712f, -0.9f, 4.124331f);
        GL.Vertex3(-31.229712f, -0.9f, 4.124331f);
        GL.Color(new Color(1f,1f,1f,0.834927f));
        GL.Vertex3(-31.467592f, -0.9f, 4.106205f);
        GL.Vertex3(-31.467592f, -0.9f, 4.106205f);
        GL.Color(new Color(1f,1f,1f,0.952952f));
        GL.Vertex3(-31.721659f, -0.9f, 4.093167f);
        GL.Vertex3(-31.721659f, -0.9f, 4.093167f);
        // Alpha reaches 1 and z reaches its minimum, 4.088167, at x = -32. The same happens at x =
        // -36, -40, ..., -60, giving eight full-opacity points, each halfway between two
        // zero-alpha points.
        GL.Color(new Color(1f,1f,1f,1f));
        GL.Vertex3(-32f, -0.9f, 4.088167f);
        GL.Vertex3(-32f, -0.9f, 4.088167f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-32.27833f, -0.9f, 4.092464f);
        GL.Vertex3(-32.27833f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-32.53238f, -0.9f, 4.103792f);
        GL.Vertex3(-32.53238f, -0.9f, 4.103792f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-32.770237f, -0.9f, 4.119808f);
        GL.Vertex3(-32.770237f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        // Worked midpoint: x = -33 lies halfway from the alpha-1 point at -32 to the alpha-0 point
        // at -34. Here alpha is 0.499019 and z is 4.138167, exactly halfway between 4.088167 and
        // 4.188167. Within each span, z is lower wherever alpha is higher, so the brightest part
        // of the line is also where z is smallest.
        GL.Vertex3(-33f, -0.9f, 4.138167f);
        GL.Vertex3(-33f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-33.229763f, -0.9f, 4.156526f);
        GL.Vertex3(-33.229763f, -0.9f, 4.156526f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-33.46762f, -0.9f, 4.172542f);
        GL.Vertex3(-33.46762f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-33.72167f, -0.9f, 4.18387f);
        GL.Vertex3(-33.72167f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0f));
        // Back to alpha 0 and z 4.188167 at x = -34. The descent to -36 mirrors the rise from -32
        // with the alpha list reversed. Its z values match those of the rise to about the sixth
        // decimal.
        GL.Vertex3(-34f, -0.9f, 4.188167f);
        GL.Vertex3(-34f, -0.9f, 4.188167f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-34.27833f, -0.9f, 4.18387f);
        GL.Vertex3(-34.27833f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-34.53238f, -0.9f, 4.172542f);
        GL.Vertex3(-34.53238f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-34.770237f, -0.9f, 4.156527f);
        GL.Vertex3(-34.770237f, -0.9f, 4.156527f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-35f, -0.9f, 4.138167f);
        GL.Vertex3(-35f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-35.229763f, -0.9f, 4.119808f);
        GL.Vertex3(-35.229763f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-35.46762f, -0.9f, 4.103793f);
        GL.Vertex3(-35.46762f, -0.9f, 4.103793f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-35.72167f, -0.9f, 4.092464f);
        GL.Vertex3(-35.72167f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,1f));
        // Same alpha and z as x = -32. From here to x = -48, each vertex equals the one 4 units
        // earlier in the -32 to -36 stretch, moved by -4 in x, which gives a quick way to check
        // any value.
        GL.Vertex3(-36f, -0.9f, 4.088167f);
        GL.Vertex3(-36f, -0.9f, 4.088167f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-36.27833f, -0.9f, 4.092464f);
        GL.Vertex3(-36.27833f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-36.53238f, -0.9f, 4.103792f);
        GL.Vertex3(-36.53238f, -0.9f, 4.103792f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-36.770237f, -0.9f, 4.119808f);
        GL.Vertex3(-36.770237f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-37f, -0.9f, 4.138167f);
        GL.Vertex3(-37f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-37.229763f, -0.9f, 4.156526f);
        GL.Vertex3(-37.229763f, -0.9f, 4.156526f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-37.46762f, -0.9f, 4.172542f);
        GL.Vertex3(-37.46762f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-37.72167f, -0.9f, 4.18387f);
        GL.Vertex3(-37.72167f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0f));
        GL.Vertex3(-38f, -0.9f, 4.188167f);
        GL.Vertex3(-38f, -0.9f, 4.188167f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-38.27833f, -0.9f, 4.18387f);
        GL.Vertex3(-38.27833f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-38.53238f, -0.9f, 4.172542f);
        GL.Vertex3(-38.53238f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-38.770237f, -0.9f, 4.156527f);
        GL.Vertex3(-38.770237f, -0.9f, 4.156527f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-39f, -0.9f, 4.138167f);
        GL.Vertex3(-39f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-39.229763f, -0.9f, 4.119808f);
        GL.Vertex3(-39.229763f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-39.46762f, -0.9f, 4.103793f);
        GL.Vertex3(-39.46762f, -0.9f, 4.103793f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-39.72167f, -0.9f, 4.092464f);
        GL.Vertex3(-39.72167f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,1f));
        GL.Vertex3(-40f, -0.9f, 4.088167f);
        GL.Vertex3(-40f, -0.9f, 4.088167f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-40.27833f, -0.9f, 4.092464f);
        GL.Vertex3(-40.27833f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-40.53238f, -0.9f, 4.103792f);
        GL.Vertex3(-40.53238f, -0.9f, 4.103792f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-40.770237f, -0.9f, 4.119808f);
        GL.Vertex3(-40.770237f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-41f, -0.9f, 4.138167f);
        GL.Vertex3(-41f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-41.229763f, -0.9f, 4.156526f);
        GL.Vertex3(-41.229763f, -0.9f, 4.156526f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-41.46762f, -0.9f, 4.172542f);
        GL.Vertex3(-41.46762f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-41.72167f, -0.9f, 4.18387f);
        GL.Vertex3(-41.72167f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0f));
        GL.Vertex3(-42f, -0.9f, 4.188167f);
        GL.Vertex3(-42f, -0.9f, 4.188167f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-42.27833f, -0.9f, 4.18387f);
        GL.Vertex3(-42.27833f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-42.53238f, -0.9f, 4.172542f);
        GL.Vertex3(-42.53238f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-42.770237f, -0.9f, 4.156527f);
        GL.Vertex3(-42.770237f, -0.9f, 4.156527f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-43f, -0.9f, 4.138167f);
        GL.Vertex3(-43f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-43.229763f, -0.9f, 4.119808f);
        GL.Vertex3(-43.229763f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-43.46762f, -0.9f, 4.103793f);
        GL.Vertex3(-43.46762f, -0.9f, 4.103793f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-43.72167f, -0.9f, 4.092464f);
        GL.Vertex3(-43.72167f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,1f));
        GL.Vertex3(-44f, -0.9f, 4.088167f);
        GL.Vertex3(-44f, -0.9f, 4.088167f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-44.27833f, -0.9f, 4.092464f);
        GL.Vertex3(-44.27833f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-44.53238f, -0.9f, 4.103792f);
        GL.Vertex3(-44.53238f, -0.9f, 4.103792f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-44.770237f, -0.9f, 4.119808f);
        GL.Vertex3(-44.770237f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-45f, -0.9f, 4.138167f);
        GL.Vertex3(-45f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-45.229763f, -0.9f, 4.156526f);
        GL.Vertex3(-45.229763f, -0.9f, 4.156526f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-45.46762f, -0.9f, 4.172542f);
        GL.Vertex3(-45.46762f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-45.72167f, -0.9f, 4.18387f);
        GL.Vertex3(-45.72167f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0f));
        GL.Vertex3(-46f, -0.9f, 4.188167f);
        GL.Vertex3(-46f, -0.9f, 4.188167f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-46.27833f, -0.9f, 4.18387f);
        GL.Vertex3(-46.27833f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-46.53238f, -0.9f, 4.172542f);
        GL.Vertex3(-46.53238f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-46.770237f, -0.9f, 4.156527f);
        GL.Vertex3(-46.770237f, -0.9f, 4.156527f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-47f, -0.9f, 4.138167f);
        GL.Vertex3(-47f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-47.229763f, -0.9f, 4.119808f);
        GL.Vertex3(-47.229763f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-47.46762f, -0.9f, 4.103793f);
        GL.Vertex3(-47.46762f, -0.9f, 4.103793f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-47.72167f, -0.9f, 4.092464f);
        GL.Vertex3(-47.72167f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,1f));
        GL.Vertex3(-48f, -0.9f, 4.088167f);
        GL.Vertex3(-48f, -0.9f, 4.088167f);
        // The rise after x = -48 follows a slightly different curve. z climbs more slowly at first
        // (4.090863 here against 4.092464 in the other spans), and the alphas differ in the fourth
        // or fifth decimal. This span is therefore not a shifted copy of its neighbours.
        GL.Color(new Color(1f,1f,1f,0.952952f));
        GL.Vertex3(-48.278374f, -0.9f, 4.090863f);
        GL.Vertex3(-48.278374f, -0.9f, 4.090863f);
        GL.Color(new Color(1f,1f,1f,0.834983f));
        GL.Vertex3(-48.53252f, -0.9f, 4.098302f);
        GL.Vertex3(-48.53252f, -0.9f, 4.098302f);
        GL.Color(new Color(1f,1f,1f,0.676155f));
        GL.Vertex3(-48.770496f, -0.9f, 4.109514f);
        GL.Vertex3(-48.770496f, -0.9f, 4.109514f);
        GL.Color(new Color(1f,1f,1f,0.499222f));
        // This span's midpoint falls at x = -49.000366 rather than exactly -49, and z there is
        // 4.123527, not the 4.138167 found at the other midpoints, while alpha is still about 0.5.
        GL.Vertex3(-49.000366f, -0.9f, 4.123527f);
        GL.Vertex3(-49.000366f, -0.9f, 4.123527f);
        GL.Color(new Color(1f,1f,1f,0.322341f));
        GL.Vertex3(-49.230190f, -0.9f, 4.139369f);
        GL.Vertex3(-49.230190f, -0.9f, 4.139369f);
        GL.Color(new Color(1f,1f,1f,0.163727f));
        GL.Vertex3(-49.46803f, -0.9f, 4.156071f);
        GL.Vertex3(-49.46803f, -0.9f, 4.156071f);
        GL.Color(new Color(1f,1f,1f,0.046252f));
        GL.Vertex3(-49.721947f, -0.9f, 4.172661f);
        GL.Vertex3(-49.721947f, -0.9f, 4.172661f);
        GL.Color(new Color(1f,1f,1f,0f));
        // Zero-alpha point at x = -50. The span to -52 uses the same z and alpha values as the
        // very first span from -30 to -32, shifted by -20 in x.
        GL.Vertex3(-50f, -0.9f, 4.188167f);
        GL.Vertex3(-50f, -0.9f, 4.188167f);
        GL.Color(new Color(1f,1f,1f,0.04604f));
        // z = 4.188797 here and at x ≈ -30.28 is the largest z in the path and the value
        // GetMaxPoint returns. It sits 0.00063 above the zero-alpha level, even though alpha has
        // already risen to 0.04604.
        GL.Vertex3(-50.27828f, -0.9f, 4.188797f);
        GL.Vertex3(-50.27828f, -0.9f, 4.188797f);
        GL.Color(new Color(1f,1f,1f,0.163171f));
        GL.Vertex3(-50.532303f, -0.9f, 4.179781f);
        GL.Vertex3(-50.532303f, -0.9f, 4.179781f);
        GL.Color(new Color(1f,1f,1f,0.321658f));
        GL.Vertex3(-50.770157f, -0.9f, 4.164067f);
        GL.Vertex3(-50.770157f, -0.9f, 4.164067f);
        GL.Color(new Color(1f,1f,1f,0.498695f));
        GL.Vertex3(-50.99993f, -0.9f, 4.144601f);
        GL.Vertex3(-50.99993f, -0.9f, 4.144601f);
        GL.Color(new Color(1f,1f,1f,0.675902f));
        GL.Vertex3(-51.229713f, -0.9f, 4.124331f);
        GL.Vertex3(-51.229713f, -0.9f, 4.124331f);
        GL.Color(new Color(1f,1f,1f,0.834927f));
        GL.Vertex3(-51.46759f, -0.9f, 4.106205f);
        GL.Vertex3(-51.46759f, -0.9f, 4.106205f);
        GL.Color(new Color(1f,1f,1f,0.952952f));
        GL.Vertex3(-51.721657f, -0.9f, 4.093167f);
        GL.Vertex3(-51.721657f, -0.9f, 4.093167f);
        GL.Color(new Color(1f,1f,1f,1f));
        // From x = -52 on, the regular 4-unit pattern first seen between -32 and -36 returns
        // unchanged and continues to the end.
        GL.Vertex3(-52f, -0.9f, 4.088167f);
        GL.Vertex3(-52f, -0.9f, 4.088167f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-52.27833f, -0.9f, 4.092464f);
        GL.Vertex3(-52.27833f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-52.53238f, -0.9f, 4.103792f);
        GL.Vertex3(-52.53238f, -0.9f, 4.103792f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-52.770237f, -0.9f, 4.119808f);
        GL.Vertex3(-52.770237f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-53f, -0.9f, 4.138167f);
        GL.Vertex3(-53f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-53.229763f, -0.9f, 4.156526f);
        GL.Vertex3(-53.229763f, -0.9f, 4.156526f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-53.46762f, -0.9f, 4.172542f);
        GL.Vertex3(-53.46762f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-53.72167f, -0.9f, 4.18387f);
        GL.Vertex3(-53.72167f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0f));
        GL.Vertex3(-54f, -0.9f, 4.188167f);
        GL.Vertex3(-54f, -0.9f, 4.188167f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-54.27833f, -0.9f, 4.18387f);
        GL.Vertex3(-54.27833f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-54.53238f, -0.9f, 4.172542f);
        GL.Vertex3(-54.53238f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-54.770237f, -0.9f, 4.156527f);
        GL.Vertex3(-54.770237f, -0.9f, 4.156527f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-55f, -0.9f, 4.138167f);
        GL.Vertex3(-55f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-55.229763f, -0.9f, 4.119808f);
        GL.Vertex3(-55.229763f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-55.46762f, -0.9f, 4.103793f);
        GL.Vertex3(-55.46762f, -0.9f, 4.103793f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-55.72167f, -0.9f, 4.092464f);
        GL.Vertex3(-55.72167f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,1f));
        // Full alpha at x = -56, with the same z of 4.088167 as every other alpha-1 point. Only
        // the x offset separates this span from the one starting at -32.
        GL.Vertex3(-56f, -0.9f, 4.088167f);
        GL.Vertex3(-56f, -0.9f, 4.088167f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-56.27833f, -0.9f, 4.092464f);
        GL.Vertex3(-56.27833f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-56.53238f, -0.9f, 4.103792f);
        GL.Vertex3(-56.53238f, -0.9f, 4.103792f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-56.770237f, -0.9f, 4.119808f);
        GL.Vertex3(-56.770237f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-57f, -0.9f, 4.138167f);
        GL.Vertex3(-57f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-57.229763f, -0.9f, 4.156526f);
        GL.Vertex3(-57.229763f, -0.9f, 4.156526f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-57.46762f, -0.9f, 4.172542f);
        GL.Vertex3(-57.46762f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-57.72167f, -0.9f, 4.18387f);
        GL.Vertex3(-57.72167f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0f));
        GL.Vertex3(-58f, -0.9f, 4.188167f);
        GL.Vertex3(-58f, -0.9f, 4.188167f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-58.27833f, -0.9f, 4.18387f);
        GL.Vertex3(-58.27833f, -0.9f, 4.18387f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-58.53238f, -0.9f, 4.172542f);
        GL.Vertex3(-58.53238f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-58.770237f, -0.9f, 4.156527f);
        GL.Vertex3(-58.770237f, -0.9f, 4.156527f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-59f, -0.9f, 4.138167f);
        GL.Vertex3(-59f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-59.229763f, -0.9f, 4.119808f);
        GL.Vertex3(-59.229763f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-59.46762f, -0.9f, 4.103793f);
        GL.Vertex3(-59.46762f, -0.9f, 4.103793f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-59.72167f, -0.9f, 4.092464f);
        GL.Vertex3(-59.72167f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,1f));
        // Last full-alpha point, at x = -60. The descent that follows to -62 uses the same values
        // as the other descents.
        GL.Vertex3(-60f, -0.9f, 4.088167f);
        GL.Vertex3(-60f, -0.9f, 4.088167f);
        GL.Color(new Color(1f,1f,1f,0.952959f));
        GL.Vertex3(-60.27833f, -0.9f, 4.092464f);
        GL.Vertex3(-60.27833f, -0.9f, 4.092464f);
        GL.Color(new Color(1f,1f,1f,0.834988f));
        GL.Vertex3(-60.53238f, -0.9f, 4.103792f);
        GL.Vertex3(-60.53238f, -0.9f, 4.103792f);
        GL.Color(new Color(1f,1f,1f,0.676086f));
        GL.Vertex3(-60.770237f, -0.9f, 4.119808f);
        GL.Vertex3(-60.770237f, -0.9f, 4.119808f);
        GL.Color(new Color(1f,1f,1f,0.499019f));
        GL.Vertex3(-61f, -0.9f, 4.138167f);
        GL.Vertex3(-61f, -0.9f, 4.138167f);
        GL.Color(new Color(1f,1f,1f,0.322042f));
        GL.Vertex3(-61.229763f, -0.9f, 4.156526f);
        GL.Vertex3(-61.229763f, -0.9f, 4.156526f);
        GL.Color(new Color(1f,1f,1f,0.163468f));
        GL.Vertex3(-61.46762f, -0.9f, 4.172542f);
        GL.Vertex3(-61.46762f, -0.9f, 4.172542f);
        GL.Color(new Color(1f,1f,1f,0.04615f));
        GL.Vertex3(-61.72167f, -0.9f, 4.18387f);
        GL.Vertex3(-61.72167f, -0.9f, 4.18387f);
        // The last color call returns alpha to 0, so both ends of the line are fully transparent.
        // Along its length the line passes through eight bright points and nine invisible ones.
        GL.Color(new Color(1f,1f,1f,0f));
        // Last point, x = -62, the x that GetMaxPoint returns. It is sent only once, as the
        // closing vertex of segment 128. A second copy would leave a vertex with no partner, and
        // GL.LINES does not draw a lone vertex.
        GL.Vertex3(-62f, -0.9f, 4.188167f);
        // Closes the batch opened by GL.Begin. Every GL.Begin needs a matching GL.End before other
        // GL drawing, and any color or vertex sent after this point is not part of this line.
        GL.End();
    }
}
