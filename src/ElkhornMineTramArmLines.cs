/// <summary>
/// Draws a fixed gray curve as immediate-mode line segments and reports two corner points copied
/// from its extreme coordinates. The path starts at z 1.941895 and sways in x and y within about
/// 0.11 either side of zero while z falls to 0.124306. It then loops around near z 0, dipping to
/// -0.089811 and ending at -0.022856. OnDrawLines keeps no state, and the corner literals must be
/// edited by hand whenever an extreme vertex moves.
/// </summary>
public class ElkhornMineTramArmLines : Line
{
    public ElkhornMineTramArmLines()
    {
    }

    /// <summary>
    /// The y and z here are the least y (-0.106619) and least z (-0.089811) among the vertices. The
    /// x, 0.099045, is the greatest x, taken from the vertex (0.099045, 0.035404, -0.068967). All
    /// three are copied from vertices rather than computed.
    /// </summary>
    public override UnityEngine.Vector3 GetMinPoint()
    {
        return new UnityEngine.Vector3(0.099045f, -0.106619f, -0.089811f);
    }

    /// <summary>
    /// The x here, -0.105977, is the least x, from the vertex (-0.105977, 0.022638, 0.029395). The
    /// y 0.109237 and z 1.941895 are the greatest y and z; the z comes from the first vertex.
    /// </summary>
    public override UnityEngine.Vector3 GetMaxPoint()
    {
        return new UnityEngine.Vector3(-0.105977f, 0.109237f, 1.941895f);
    }

    public override void OnDrawLines()
    {
        // Mode 1 is GL.LINES: each repeated point ends one segment and starts the next, so an
        // inserted point needs two consecutive copies to keep later pairs aligned.
        UnityEngine.GL.Begin(1);
        // A single colour call before any vertex gives every vertex the same opaque gray, with
        // red, green and blue all 0.431373 and no per-point alpha changes.
        UnityEngine.GL.Color(new UnityEngine.Color(0.431373f, 0.431373f, 0.431373f, 1f));
        UnityEngine.GL.Vertex3(-0.048934f, -0.038743f, 1.941895f);
        UnityEngine.GL.Vertex3(-0.058658f, -0.030758f, 1.881878f);
        UnityEngine.GL.Vertex3(-0.058658f, -0.030758f, 1.881878f);
        UnityEngine.GL.Vertex3(-0.059311f, -0.011786f, 1.8176f);
        UnityEngine.GL.Vertex3(-0.059311f, -0.011786f, 1.8176f);
        UnityEngine.GL.Vertex3(-0.051567f, 0.012269f, 1.752498f);
        UnityEngine.GL.Vertex3(-0.051567f, 0.012269f, 1.752498f);
        UnityEngine.GL.Vertex3(-0.036105f, 0.035501f, 1.690015f);
        UnityEngine.GL.Vertex3(-0.036105f, 0.035501f, 1.690015f);
        UnityEngine.GL.Vertex3(-0.013599f, 0.052006f, 1.63359f);
        UnityEngine.GL.Vertex3(-0.013599f, 0.052006f, 1.63359f);
        UnityEngine.GL.Vertex3(0.015274f, 0.055878f, 1.586666f);
        UnityEngine.GL.Vertex3(0.015274f, 0.055878f, 1.586666f);
        UnityEngine.GL.Vertex3(0.054144f, 0.032784f, 1.504441f);
        UnityEngine.GL.Vertex3(0.054144f, 0.032784f, 1.504441f);
        UnityEngine.GL.Vertex3(0.052072f, -0.007542f, 1.420001f);
        UnityEngine.GL.Vertex3(0.052072f, -0.007542f, 1.420001f);
        UnityEngine.GL.Vertex3(0.024305f, -0.048448f, 1.327588f);
        UnityEngine.GL.Vertex3(0.024305f, -0.048448f, 1.327588f);
        UnityEngine.GL.Vertex3(-0.013914f, -0.073285f, 1.221443f);
        UnityEngine.GL.Vertex3(-0.013914f, -0.073285f, 1.221443f);
        UnityEngine.GL.Vertex3(-0.047339f, -0.065404f, 1.095805f);
        UnityEngine.GL.Vertex3(-0.047339f, -0.065404f, 1.095805f);
        UnityEngine.GL.Vertex3(-0.060724f, -0.008156f, 0.944917f);
        UnityEngine.GL.Vertex3(-0.060724f, -0.008156f, 0.944917f);
        UnityEngine.GL.Vertex3(-0.046296f, 0.051989f, 0.814551f);
        UnityEngine.GL.Vertex3(-0.046296f, 0.051989f, 0.814551f);
        UnityEngine.GL.Vertex3(-0.013681f, 0.065719f, 0.735314f);
        UnityEngine.GL.Vertex3(-0.013681f, 0.065719f, 0.735314f);
        UnityEngine.GL.Vertex3(0.026264f, 0.045431f, 0.678698f);
        UnityEngine.GL.Vertex3(0.026264f, 0.045431f, 0.678698f);
        UnityEngine.GL.Vertex3(0.062681f, 0.00352f, 0.616193f);
        UnityEngine.GL.Vertex3(0.062681f, 0.00352f, 0.616193f);
        UnityEngine.GL.Vertex3(0.084713f, -0.047621f, 0.519292f);
        UnityEngine.GL.Vertex3(0.084713f, -0.047621f, 0.519292f);
        UnityEngine.GL.Vertex3(0.081502f, -0.095596f, 0.359485f);
        UnityEngine.GL.Vertex3(0.081502f, -0.095596f, 0.359485f);
        UnityEngine.GL.Vertex3(0.06589f, -0.104757f, 0.30815f);
        UnityEngine.GL.Vertex3(0.06589f, -0.104757f, 0.30815f);
        UnityEngine.GL.Vertex3(0.035451f, -0.106619f, 0.263797f);
        UnityEngine.GL.Vertex3(0.035451f, -0.106619f, 0.263797f);
        UnityEngine.GL.Vertex3(-0.00125f, -0.097579f, 0.225474f);
        UnityEngine.GL.Vertex3(-0.00125f, -0.097579f, 0.225474f);
        UnityEngine.GL.Vertex3(-0.035647f, -0.074032f, 0.192228f);
        UnityEngine.GL.Vertex3(-0.035647f, -0.074032f, 0.192228f);
        UnityEngine.GL.Vertex3(-0.059175f, -0.032374f, 0.163107f);
        UnityEngine.GL.Vertex3(-0.059175f, -0.032374f, 0.163107f);
        UnityEngine.GL.Vertex3(-0.063267f, 0.031f, 0.137157f);
        UnityEngine.GL.Vertex3(-0.063267f, 0.031f, 0.137157f);
        // Here z stops falling. After 0.124306 it rises to 0.196415, then falls past zero to
        // -0.089811, so the path doubles back in z instead of descending the whole way.
        UnityEngine.GL.Vertex3(-0.037557f, 0.083723f, 0.124306f);
        UnityEngine.GL.Vertex3(-0.037557f, 0.083723f, 0.124306f);
        UnityEngine.GL.Vertex3(0.008703f, 0.082379f, 0.13469f);
        UnityEngine.GL.Vertex3(0.008703f, 0.082379f, 0.13469f);
        UnityEngine.GL.Vertex3(0.058164f, 0.045309f, 0.157425f);
        UnityEngine.GL.Vertex3(0.058164f, 0.045309f, 0.157425f);
        UnityEngine.GL.Vertex3(0.093478f, -0.009147f, 0.181628f);
        UnityEngine.GL.Vertex3(0.093478f, -0.009147f, 0.181628f);
        UnityEngine.GL.Vertex3(0.097298f, -0.062648f, 0.196415f);
        UnityEngine.GL.Vertex3(0.097298f, -0.062648f, 0.196415f);
        UnityEngine.GL.Vertex3(0.052275f, -0.096854f, 0.190902f);
        UnityEngine.GL.Vertex3(0.052275f, -0.096854f, 0.190902f);
        UnityEngine.GL.Vertex3(-0.022467f, -0.099678f, 0.162494f);
        UnityEngine.GL.Vertex3(-0.022467f, -0.099678f, 0.162494f);
        UnityEngine.GL.Vertex3(-0.074592f, -0.073431f, 0.123648f);
        UnityEngine.GL.Vertex3(-0.074592f, -0.073431f, 0.123648f);
        UnityEngine.GL.Vertex3(-0.102846f, -0.029022f, 0.078052f);
        UnityEngine.GL.Vertex3(-0.102846f, -0.029022f, 0.078052f);
        UnityEngine.GL.Vertex3(-0.105977f, 0.022638f, 0.029395f);
        UnityEngine.GL.Vertex3(-0.105977f, 0.022638f, 0.029395f);
        UnityEngine.GL.Vertex3(-0.082735f, 0.070641f, -0.018636f);
        UnityEngine.GL.Vertex3(-0.082735f, 0.070641f, -0.018636f);
        UnityEngine.GL.Vertex3(-0.031865f, 0.104077f, -0.062351f);
        UnityEngine.GL.Vertex3(-0.031865f, 0.104077f, -0.062351f);
        UnityEngine.GL.Vertex3(0.032922f, 0.109237f, -0.089811f);
        UnityEngine.GL.Vertex3(0.032922f, 0.109237f, -0.089811f);
        UnityEngine.GL.Vertex3(0.077395f, 0.082048f, -0.088138f);
        UnityEngine.GL.Vertex3(0.077395f, 0.082048f, -0.088138f);
        UnityEngine.GL.Vertex3(0.099045f, 0.035404f, -0.068967f);
        UnityEngine.GL.Vertex3(0.099045f, 0.035404f, -0.068967f);
        UnityEngine.GL.Vertex3(0.095362f, -0.017803f, -0.043938f);
        UnityEngine.GL.Vertex3(0.095362f, -0.017803f, -0.043938f);
        UnityEngine.GL.Vertex3(0.063838f, -0.064681f, -0.024689f);
        UnityEngine.GL.Vertex3(0.063838f, -0.064681f, -0.024689f);
        // This last vertex is emitted once because it only closes the final segment. It is not the
        // deepest point: z reaches -0.089811 a few points earlier and then climbs back to
        // -0.022856 here.
        UnityEngine.GL.Vertex3(0.001961f, -0.092339f, -0.022856f);
        UnityEngine.GL.End();
    }
}
