/*
 * Draws a fixed white path with pulsing transparency through Unity's immediate-mode GL API, and
 * reports two corner points for it. OnDrawLines emits 80 separate line segments from x = 30 down
 * to x = 10. Along the way y stays near -0.9 and z falls from about 4.19 to about 2.16 before
 * turning slightly upward. Alpha rises from 0 to 1 and falls back every 4 units of x, so the path
 * reads as five soft dashes that fade in and out. GetMinPoint and GetMaxPoint return literal
 * vectors that echo values from the vertex list, so editing the path means editing those literals
 * too.
 */
using UnityEngine;

/// <summary>
/// Hands a hard-coded path to the Line base type through three overrides and keeps no fields, so
/// nothing carries over between calls.
/// </summary>
public class ElkhornMineSpokeASlopePowerLines : Line
{
    /// <summary>
    /// Has nothing to set up, because every value lives as a literal inside the methods.
    /// </summary>
    public ElkhornMineSpokeASlopePowerLines()
    {
    }

    /// <summary>
    /// Its y and z are the smallest y and z among the drawn vertices: -0.9 near the x = 10 end and
    /// 2.164436 at x ≈ 11.47. Its x of 30 is the x of the first vertex.
    /// </summary>
    public override Vector3 GetMinPoint()
    {
        return new Vector3(30f, -0.9f, 2.164436f);
    }

    /// <summary>
    /// Its y and z equal the largest vertex values, both taken from the first vertex at x = 30. Its
    /// x of 10 is the x of the last vertex.
    /// </summary>
    public override Vector3 GetMaxPoint()
    {
        return new Vector3(10f, -0.899997f, 4.188167f);
    }

    /// <summary>
    /// Emits the whole path in one batch with no loops or branches, so each call issues the same 1
    /// Begin, 81 Color, 160 Vertex3 and 1 End calls.
    /// </summary>
    public override void OnDrawLines()
    {
        // Mode 1 is GL.LINES, so each consecutive pair of Vertex3 calls forms its own segment
        // rather than a connected strip. That is why every interior point below is sent twice:
        // once to end one segment and once to start the next.
        GL.Begin(1);
        // GL.Color applies to all following vertices until the next GL.Color call. This fully
        // transparent white therefore belongs only to the start point at x = 30.
        GL.Color(new Color(1f, 1f, 1f, 0f));
        GL.Vertex3(30f, -0.899997f, 4.188167f);
        GL.Color(new Color(1f, 1f, 1f, 0.04437f));
        GL.Vertex3(29.721241f, -0.899997f, 4.171545f);
        // This repeat inherits the 0.04437 alpha set above. The second segment thus starts with
        // exactly the colour the first one ended on, so the fade has no step at the joint.
        GL.Vertex3(29.721241f, -0.899997f, 4.171545f);
        GL.Color(new Color(1f, 1f, 1f, 0.160746f));
        GL.Vertex3(29.467068f, -0.899997f, 4.15019f);
        GL.Vertex3(29.467068f, -0.899997f, 4.15019f);
        GL.Color(new Color(1f, 1f, 1f, 0.319088f));
        GL.Vertex3(29.229294f, -0.899998f, 4.125482f);
        GL.Vertex3(29.229294f, -0.899998f, 4.125482f);
        GL.Color(new Color(1f, 1f, 1f, 0.496374f));
        // Halfway through the first rise, near x = 29, alpha is about 0.5. The alpha steps grow
        // from 0.044 to about 0.18 and then shrink again, so the fade starts and ends gently
        // instead of changing at a constant rate.
        GL.Vertex3(28.999737f, -0.899998f, 4.098799f);
        GL.Vertex3(28.999737f, -0.899998f, 4.098799f);
        GL.Color(new Color(1f, 1f, 1f, 0.674136f));
        GL.Vertex3(28.770214f, -0.899998f, 4.07152f);
        GL.Vertex3(28.770214f, -0.899998f, 4.07152f);
        GL.Color(new Color(1f, 1f, 1f, 0.833914f));
        GL.Vertex3(28.53254f, -0.899998f, 4.045025f);
        GL.Vertex3(28.53254f, -0.899998f, 4.045025f);
        GL.Color(new Color(1f, 1f, 1f, 0.952646f));
        GL.Vertex3(28.27853f, -0.899998f, 4.020691f);
        GL.Vertex3(28.27853f, -0.899998f, 4.020691f);
        // Full opacity at x = 28 ends the first rise. The next eight steps mirror the alpha values
        // back down to 0 at x = 26, which completes one 4-unit fade cycle.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        GL.Vertex3(28f, -0.899998f, 3.999897f);
        GL.Vertex3(28f, -0.899998f, 3.999897f);
        GL.Color(new Color(1f, 1f, 1f, 0.952999f));
        GL.Vertex3(27.722101f, -0.899998f, 3.986061f);
        GL.Vertex3(27.722101f, -0.899998f, 3.986061f);
        GL.Color(new Color(1f, 1f, 1f, 0.835069f));
        GL.Vertex3(27.467916f, -0.899998f, 3.979615f);
        GL.Vertex3(27.467916f, -0.899998f, 3.979615f);
        GL.Color(new Color(1f, 1f, 1f, 0.676188f));
        GL.Vertex3(27.229572f, -0.899998f, 3.977682f);
        GL.Vertex3(27.229572f, -0.899998f, 3.977682f);
        GL.Color(new Color(1f, 1f, 1f, 0.499172f));
        GL.Vertex3(26.999199f, -0.899998f, 3.977383f);
        GL.Vertex3(26.999199f, -0.899998f, 3.977383f);
        GL.Color(new Color(1f, 1f, 1f, 0.322302f));
        GL.Vertex3(26.768927f, -0.899998f, 3.975838f);
        GL.Vertex3(26.768927f, -0.899998f, 3.975838f);
        GL.Color(new Color(1f, 1f, 1f, 0.163833f));
        GL.Vertex3(26.530884f, -0.899998f, 3.970171f);
        GL.Vertex3(26.530884f, -0.899998f, 3.970171f);
        GL.Color(new Color(1f, 1f, 1f, 0.046481f));
        GL.Vertex3(26.277199f, -0.899998f, 3.957501f);
        GL.Vertex3(26.277199f, -0.899998f, 3.957501f);
        // Alpha 0 at x = 26 separates two dashes. The pattern repeats with peaks at x = 24, 20,
        // about 16 and about 12, and with gaps at x = 22, about 18 and about 14.
        GL.Color(new Color(1f, 1f, 1f, 0f));
        GL.Vertex3(26f, -0.899998f, 3.934952f);
        GL.Vertex3(26f, -0.899998f, 3.934952f);
        GL.Color(new Color(1f, 1f, 1f, 0.039494f));
        // Points are not evenly spaced in x. Within each half cycle the steps run about 0.28,
        // 0.25, 0.24, 0.23, 0.23, 0.24, 0.25, 0.28, so points sit closer together mid-fade and
        // farther apart near alpha 0 and 1.
        GL.Vertex3(25.720188f, -0.899998f, 3.902797f);
        GL.Vertex3(25.720188f, -0.899998f, 3.902797f);
        GL.Color(new Color(1f, 1f, 1f, 0.15312f));
        GL.Vertex3(25.465727f, -0.899998f, 3.865005f);
        GL.Vertex3(25.465727f, -0.899998f, 3.865005f);
        GL.Color(new Color(1f, 1f, 1f, 0.310903f));
        GL.Vertex3(25.2282f, -0.899998f, 3.823148f);
        GL.Vertex3(25.2282f, -0.899998f, 3.823148f);
        GL.Color(new Color(1f, 1f, 1f, 0.489246f));
        GL.Vertex3(24.999193f, -0.899998f, 3.778801f);
        GL.Vertex3(24.999193f, -0.899998f, 3.778801f);
        GL.Color(new Color(1f, 1f, 1f, 0.669033f));
        GL.Vertex3(24.770287f, -0.899998f, 3.733535f);
        GL.Vertex3(24.770287f, -0.899998f, 3.733535f);
        GL.Color(new Color(1f, 1f, 1f, 0.83114f));
        GL.Vertex3(24.533064f, -0.899998f, 3.688924f);
        GL.Vertex3(24.533064f, -0.899998f, 3.688924f);
        GL.Color(new Color(1f, 1f, 1f, 0.951823f));
        GL.Vertex3(24.279108f, -0.899998f, 3.646542f);
        GL.Vertex3(24.279108f, -0.899998f, 3.646542f);
        // Second full-opacity point. The z drop per 4-unit cycle is uneven, for example 4.188 to
        // 3.935 in the first cycle and 3.935 to 3.443 in the second, so the path bends rather than
        // running straight.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        GL.Vertex3(24f, -0.899998f, 3.607961f);
        GL.Vertex3(24f, -0.899998f, 3.607961f);
        GL.Color(new Color(1f, 1f, 1f, 0.95275f));
        GL.Vertex3(23.722662f, -0.899998f, 3.577621f);
        GL.Vertex3(23.722662f, -0.899998f, 3.577621f);
        GL.Color(new Color(1f, 1f, 1f, 0.834275f));
        GL.Vertex3(23.468687f, -0.899998f, 3.556172f);
        GL.Vertex3(23.468687f, -0.899998f, 3.556172f);
        GL.Color(new Color(1f, 1f, 1f, 0.674791f));
        GL.Vertex3(23.230299f, -0.899998f, 3.540557f);
        GL.Vertex3(23.230299f, -0.899998f, 3.540557f);
        GL.Color(new Color(1f, 1f, 1f, 0.497258f));
        GL.Vertex3(22.999722f, -0.899998f, 3.527721f);
        GL.Vertex3(22.999722f, -0.899998f, 3.527721f);
        GL.Color(new Color(1f, 1f, 1f, 0.320066f));
        GL.Vertex3(22.769178f, -0.899998f, 3.514608f);
        GL.Vertex3(22.769178f, -0.899998f, 3.514608f);
        GL.Color(new Color(1f, 1f, 1f, 0.161638f));
        GL.Vertex3(22.530895f, -0.899998f, 3.498163f);
        GL.Vertex3(22.530895f, -0.899998f, 3.498163f);
        GL.Color(new Color(1f, 1f, 1f, 0.044946f));
        GL.Vertex3(22.277094f, -0.899998f, 3.475329f);
        GL.Vertex3(22.277094f, -0.899998f, 3.475329f);
        GL.Color(new Color(1f, 1f, 1f, 0f));
        GL.Vertex3(22f, -0.899998f, 3.443051f);
        GL.Vertex3(22f, -0.899998f, 3.443051f);
        GL.Color(new Color(1f, 1f, 1f, 0.03819f));
        GL.Vertex3(21.720472f, -0.899998f, 3.402518f);
        GL.Vertex3(21.720472f, -0.899998f, 3.402518f);
        GL.Color(new Color(1f, 1f, 1f, 0.151157f));
        GL.Vertex3(21.466217f, -0.899998f, 3.358623f);
        GL.Vertex3(21.466217f, -0.899998f, 3.358623f);
        GL.Color(new Color(1f, 1f, 1f, 0.308855f));
        GL.Vertex3(21.228815f, -0.899998f, 3.312439f);
        GL.Vertex3(21.228815f, -0.899998f, 3.312439f);
        GL.Color(new Color(1f, 1f, 1f, 0.487457f));
        GL.Vertex3(20.99985f, -0.899998f, 3.26504f);
        GL.Vertex3(20.99985f, -0.899998f, 3.26504f);
        GL.Color(new Color(1f, 1f, 1f, 0.667708f));
        GL.Vertex3(20.770903f, -0.899998f, 3.217499f);
        GL.Vertex3(20.770903f, -0.899998f, 3.217499f);
        GL.Color(new Color(1f, 1f, 1f, 0.830382f));
        GL.Vertex3(20.533558f, -0.899998f, 3.17089f);
        GL.Vertex3(20.533558f, -0.899998f, 3.17089f);
        GL.Color(new Color(1f, 1f, 1f, 0.951586f));
        GL.Vertex3(20.279396f, -0.899998f, 3.126287f);
        GL.Vertex3(20.279396f, -0.899998f, 3.126287f);
        GL.Color(new Color(1f, 1f, 1f, 1f));
        GL.Vertex3(20f, -0.899998f, 3.084762f);
        GL.Vertex3(20f, -0.899998f, 3.084762f);
        GL.Color(new Color(1f, 1f, 1f, 0.952283f));
        GL.Vertex3(19.72162f, -0.899998f, 3.051237f);
        GL.Vertex3(19.72162f, -0.899998f, 3.051237f);
        GL.Color(new Color(1f, 1f, 1f, 0.832716f));
        GL.Vertex3(19.466602f, -0.899998f, 3.027206f);
        GL.Vertex3(19.466602f, -0.899998f, 3.027206f);
        GL.Color(new Color(1f, 1f, 1f, 0.671956f));
        GL.Vertex3(19.227163f, -0.899998f, 3.009476f);
        GL.Vertex3(19.227163f, -0.899998f, 3.009476f);
        GL.Color(new Color(1f, 1f, 1f, 0.493327f));
        GL.Vertex3(18.99552f, -0.899998f, 2.994853f);
        GL.Vertex3(18.99552f, -0.899998f, 2.994853f);
        GL.Color(new Color(1f, 1f, 1f, 0.315549f));
        GL.Vertex3(18.763887f, -0.899998f, 2.980144f);
        GL.Vertex3(18.763887f, -0.899998f, 2.980144f);
        GL.Color(new Color(1f, 1f, 1f, 0.157382f));
        GL.Vertex3(18.524483f, -0.899998f, 2.962156f);
        GL.Vertex3(18.524483f, -0.899998f, 2.962156f);
        GL.Color(new Color(1f, 1f, 1f, 0.042154f));
        GL.Vertex3(18.269524f, -0.899998f, 2.937695f);
        GL.Vertex3(18.269524f, -0.899998f, 2.937695f);
        GL.Color(new Color(1f, 1f, 1f, 0f));
        // From here the cycle markers move off whole numbers (17.991224, 15.997075, 14.002925,
        // 12.008776). The dash positions near the x = 10 end therefore do not fall on an exact
        // 4-unit grid.
        GL.Vertex3(17.991224f, -0.899998f, 2.903567f);
        GL.Vertex3(17.991224f, -0.899998f, 2.903567f);
        GL.Color(new Color(1f, 1f, 1f, 0.039301f));
        GL.Vertex3(17.712572f, -0.899998f, 2.861049f);
        GL.Vertex3(17.712572f, -0.899998f, 2.861049f);
        GL.Color(new Color(1f, 1f, 1f, 0.152962f));
        GL.Vertex3(17.45921f, -0.899998f, 2.814872f);
        GL.Vertex3(17.45921f, -0.899998f, 2.814872f);
        GL.Color(new Color(1f, 1f, 1f, 0.310864f));
        GL.Vertex3(17.222689f, -0.899998f, 2.766385f);
        GL.Vertex3(17.222689f, -0.899998f, 2.766385f);
        GL.Color(new Color(1f, 1f, 1f, 0.489276f));
        GL.Vertex3(16.994564f, -0.899998f, 2.716942f);
        GL.Vertex3(16.994564f, -0.899998f, 2.716942f);
        GL.Color(new Color(1f, 1f, 1f, 0.669051f));
        GL.Vertex3(16.766388f, -0.899998f, 2.667893f);
        GL.Vertex3(16.766388f, -0.899998f, 2.667893f);
        GL.Color(new Color(1f, 1f, 1f, 0.831118f));
        GL.Vertex3(16.529713f, -0.899999f, 2.620591f);
        GL.Vertex3(16.529713f, -0.899999f, 2.620591f);
        GL.Color(new Color(1f, 1f, 1f, 0.951798f));
        GL.Vertex3(16.27609f, -0.899999f, 2.576386f);
        GL.Vertex3(16.27609f, -0.899999f, 2.576386f);
        GL.Color(new Color(1f, 1f, 1f, 1f));
        // Fourth peak, just short of x = 16. The alpha values on either side follow the same
        // rising and falling sequence as the earlier peaks to within about 0.01.
        GL.Vertex3(15.997075f, -0.899999f, 2.53663f);
        GL.Vertex3(15.997075f, -0.899999f, 2.53663f);
        GL.Color(new Color(1f, 1f, 1f, 0.953134f));
        GL.Vertex3(15.720969f, -0.899999f, 2.505653f);
        GL.Vertex3(15.720969f, -0.899999f, 2.505653f);
        GL.Color(new Color(1f, 1f, 1f, 0.835609f));
        GL.Vertex3(15.468141f, -0.899999f, 2.484032f);
        GL.Vertex3(15.468141f, -0.899999f, 2.484032f);
        GL.Color(new Color(1f, 1f, 1f, 0.67728f));
        GL.Vertex3(15.230785f, -0.899999f, 2.469072f);
        GL.Vertex3(15.230785f, -0.899999f, 2.469072f);
        GL.Color(new Color(1f, 1f, 1f, 0.50073f));
        GL.Vertex3(15.001098f, -0.899999f, 2.458076f);
        GL.Vertex3(15.001098f, -0.899999f, 2.458076f);
        GL.Color(new Color(1f, 1f, 1f, 0.324014f));
        GL.Vertex3(14.771273f, -0.899999f, 2.448347f);
        GL.Vertex3(14.771273f, -0.899999f, 2.448347f);
        GL.Color(new Color(1f, 1f, 1f, 0.165273f));
        GL.Vertex3(14.533505f, -0.899999f, 2.437189f);
        GL.Vertex3(14.533505f, -0.899999f, 2.437189f);
        GL.Color(new Color(1f, 1f, 1f, 0.047282f));
        GL.Vertex3(14.279991f, -0.899999f, 2.421905f);
        GL.Vertex3(14.279991f, -0.899999f, 2.421905f);
        GL.Color(new Color(1f, 1f, 1f, 0f));
        GL.Vertex3(14.002925f, -0.899999f, 2.399799f);
        GL.Vertex3(14.002925f, -0.899999f, 2.399799f);
        GL.Color(new Color(1f, 1f, 1f, 0.045031f));
        GL.Vertex3(13.725309f, -0.899999f, 2.371436f);
        GL.Vertex3(13.725309f, -0.899999f, 2.371436f);
        GL.Color(new Color(1f, 1f, 1f, 0.161907f));
        GL.Vertex3(13.472199f, -0.899999f, 2.340328f);
        GL.Vertex3(13.472199f, -0.899999f, 2.340328f);
        GL.Color(new Color(1f, 1f, 1f, 0.320476f));
        GL.Vertex3(13.235392f, -0.899999f, 2.307885f);
        GL.Vertex3(13.235392f, -0.899999f, 2.307885f);
        GL.Color(new Color(1f, 1f, 1f, 0.497674f));
        GL.Vertex3(13.006683f, -0.899999f, 2.275516f);
        GL.Vertex3(13.006683f, -0.899999f, 2.275516f);
        GL.Color(new Color(1f, 1f, 1f, 0.675087f));
        GL.Vertex3(12.777871f, -0.899999f, 2.24463f);
        GL.Vertex3(12.777871f, -0.899999f, 2.24463f);
        GL.Color(new Color(1f, 1f, 1f, 0.834406f));
        GL.Vertex3(12.540751f, -0.899999f, 2.216636f);
        GL.Vertex3(12.540751f, -0.899999f, 2.216636f);
        GL.Color(new Color(1f, 1f, 1f, 0.952772f));
        GL.Vertex3(12.287121f, -0.899999f, 2.192944f);
        GL.Vertex3(12.287121f, -0.899999f, 2.192944f);
        GL.Color(new Color(1f, 1f, 1f, 1f));
        GL.Vertex3(12.008776f, -0.899999f, 2.174963f);
        GL.Vertex3(12.008776f, -0.899999f, 2.174963f);
        GL.Color(new Color(1f, 1f, 1f, 0.952675f));
        GL.Vertex3(11.729722f, -0.899999f, 2.165408f);
        GL.Vertex3(11.729722f, -0.899999f, 2.165408f);
        GL.Color(new Color(1f, 1f, 1f, 0.834077f));
        // This point's z of 2.164436 is the lowest on the path and is the z that GetMinPoint
        // returns. After it, z rises again to 2.2 at the end.
        GL.Vertex3(11.47471f, -0.899999f, 2.164436f);
        GL.Vertex3(11.47471f, -0.899999f, 2.164436f);
        GL.Color(new Color(1f, 1f, 1f, 0.674471f));
        GL.Vertex3(11.235712f, -0.899999f, 2.169568f);
        GL.Vertex3(11.235712f, -0.899999f, 2.169568f);
        GL.Color(new Color(1f, 1f, 1f, 0.496796f));
        GL.Vertex3(11.004702f, -0.899999f, 2.178323f);
        GL.Vertex3(11.004702f, -0.899999f, 2.178323f);
        GL.Color(new Color(1f, 1f, 1f, 0.319452f));
        // From here y reaches -0.9, the value GetMinPoint reports. Over the whole path y varies by
        // only about 0.000003, so the line is practically flat in y.
        GL.Vertex3(10.773652f, -0.9f, 2.188223f);
        GL.Vertex3(10.773652f, -0.9f, 2.188223f);
        GL.Color(new Color(1f, 1f, 1f, 0.160945f));
        GL.Vertex3(10.534536f, -0.9f, 2.196789f);
        GL.Vertex3(10.534536f, -0.9f, 2.196789f);
        GL.Color(new Color(1f, 1f, 1f, 0.044411f));
        GL.Vertex3(10.279327f, -0.9f, 2.20154f);
        GL.Vertex3(10.279327f, -0.9f, 2.20154f);
        GL.Color(new Color(1f, 1f, 1f, 0f));
        // The last point, at x = 10 with alpha 0, closes the 80th segment, giving 81 distinct
        // points in all.
        GL.Vertex3(10f, -0.9f, 2.2f);
        // GL.End closes the batch opened by GL.Begin. Under GL.LINES, any point added mid-path
        // must be sent twice, like its neighbours, to keep the vertex pairs aligned.
        GL.End();
    }
}
