/*
 * Holds one fixed wireframe shape as hard-coded 3D coordinates and draws it with Unity's
 * immediate-mode GL API. The class overrides three members of Line: two return constant corner
 * points, and one emits every segment between GL.Begin and GL.End. It keeps no state, and each
 * call rebuilds the same geometry from literals. Changing the shape means editing the vertex list
 * and, if its extent changes, the corner points too.
 */
using UnityEngine;

public class ElkhornMineCentralMandolinLines : Line {

    /// <summary>
    /// The y and z components equal the smallest y and z found among the drawn vertices, -0.098241
    /// and -3.116749.
    /// </summary>
    public override Vector3 GetMinPoint() {
        return new Vector3(0.107786f, -0.098241f, -3.116749f);
    }

    /// <summary>
    /// The y and z components equal the largest y and z found among the drawn vertices, 0.037021
    /// and 0.00061.
    /// </summary>
    public override Vector3 GetMaxPoint() {
        return new Vector3(-0.109374f, 0.037021f, 0.00061f);
    }

    public override void OnDrawLines() {
        // In GL.LINES mode, vertices are taken in pairs, and each pair is one separate segment.
        // Polylines are built by repeating the shared endpoint, so adding or removing a single
        // vertex would re-pair every vertex after it.
        GL.Begin(GL.LINES);

        // This is set once before any vertex, so every segment is drawn in opaque white.
        GL.Color(new Color(1f, 1f, 1f, 1f));

        GL.Vertex3(-0.028557f, 0.023467f, -2.13755f);
        GL.Vertex3(-0.007697f, -0.013037f, -2.284929f);

        GL.Vertex3(-0.007697f, -0.013037f, -2.284929f);
        GL.Vertex3(-0.007697f, -0.036594f, -2.907584f);

        GL.Vertex3(-0.007697f, -0.036594f, -2.907584f);
        GL.Vertex3(-0.007697f, -0.022981f, -3.079301f);

        GL.Vertex3(0.023003f, 0.014f, -2.167424f);
        GL.Vertex3(0.016546f, 0.006305f, -2.200134f);

        GL.Vertex3(0.016546f, 0.006305f, -2.200134f);
        GL.Vertex3(0.038319f, -0.017454f, -2.221046f);

        GL.Vertex3(0.038319f, -0.017454f, -2.221046f);
        GL.Vertex3(0.073237f, -0.038045f, -2.208356f);

        GL.Vertex3(0.073237f, -0.038045f, -2.208356f);
        GL.Vertex3(0.087238f, -0.034709f, -2.172666f);

        GL.Vertex3(0.087238f, -0.034709f, -2.172666f);
        GL.Vertex3(0.074788f, -0.012622f, -2.13827f);

        GL.Vertex3(0.018721f, -0.023281f, -3.078116f);
        GL.Vertex3(0.021144f, -0.035756f, -3.033874f);

        GL.Vertex3(0.021144f, -0.035756f, -3.033874f);
        GL.Vertex3(0.036288f, -0.068675f, -3.023739f);

        GL.Vertex3(0.036288f, -0.068675f, -3.023739f);
        GL.Vertex3(0.056279f, -0.098241f, -3.046942f);

        GL.Vertex3(0.056279f, -0.098241f, -3.046942f);
        GL.Vertex3(0.06476f, -0.097896f, -3.090741f);

        GL.Vertex3(0.06476f, -0.097896f, -3.090741f);
        GL.Vertex3(0.058097f, -0.075233f, -3.116749f);

        GL.Vertex3(0.058097f, -0.075233f, -3.116749f);
        GL.Vertex3(0.041484f, -0.04676f, -3.107751f);

        GL.Vertex3(0.041484f, -0.04676f, -3.107751f);
        GL.Vertex3(0.032304f, -0.039624f, -3.080125f);

        GL.Vertex3(-0.022039f, 0.023467f, -2.172745f);
        GL.Vertex3(-0.068965f, 0.005363f, -2.145262f);

        GL.Vertex3(-0.068965f, 0.005363f, -2.145262f);
        GL.Vertex3(-0.109374f, -0.008215f, -2.156595f);

        GL.Vertex3(0.018136f, -0.003083f, -2.246729f);
        GL.Vertex3(0.07312f, -0.013037f, -2.262769f);

        GL.Vertex3(0.07312f, -0.013037f, -2.262769f);
        GL.Vertex3(0.107786f, -0.045615f, -2.280476f);

        GL.Vertex3(-0.031931f, 0.014277f, -2.298324f);
        GL.Vertex3(-0.034852f, -0.011086f, -2.277258f);

        GL.Vertex3(-0.034852f, -0.011086f, -2.277258f);
        GL.Vertex3(0f, 0f, -2.256838f);

        GL.Vertex3(0f, 0f, -2.256838f);
        GL.Vertex3(0.030121f, -0.008361f, -2.275048f);

        GL.Vertex3(0.030121f, -0.008361f, -2.275048f);
        GL.Vertex3(0.033042f, 0.017002f, -2.289833f);

        GL.Vertex3(0.033042f, 0.017002f, -2.289833f);
        GL.Vertex3(0.002695f, 0.037021f, -2.312535f);

        GL.Vertex3(0.002695f, 0.037021f, -2.312535f);
        GL.Vertex3(-0.031931f, 0.014277f, -2.298324f);

        // Points on the (0,0,z) axis are repeated where branches meet. For example,
        // (0,0,-1.504355) ends two segments and starts two others.
        GL.Vertex3(-0.04797f, -0.038983f, -1.467491f);
        GL.Vertex3(0f, 0f, -1.504355f);

        GL.Vertex3(0f, 0f, -1.504355f);
        GL.Vertex3(0f, 0f, -0.751873f);

        GL.Vertex3(0f, 0f, -0.751873f);
        GL.Vertex3(0f, 0f, 0.00061f);

        GL.Vertex3(-0.05538f, 0.013108f, -1.538653f);
        GL.Vertex3(0f, 0f, -1.504355f);

        GL.Vertex3(0f, 0f, -1.504355f);
        GL.Vertex3(0f, 0f, -2.256838f);

        GL.Vertex3(0.051078f, -0.006861f, -0.789879f);
        GL.Vertex3(0f, 0f, -0.751873f);

        GL.Vertex3(0f, 0f, -0.751873f);
        GL.Vertex3(0.043388f, 0.03426f, -0.705296f);

        // This must pair with the GL.Begin above to finish the line primitive.
        GL.End();
    }
}
