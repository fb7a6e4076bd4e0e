/*
 * Draws a white circular outline and two strokes inside it as separate GL line segments. On the
 * left is a closed loop that meets itself partway; on the right is an open chain. GetMinPoint and
 * GetMaxPoint give ±0.88 on both axes, which equals the outline radius, so they must be updated if
 * the outline is resized.
 */
using UnityEngine;

public class OverworldSymbolState68 : Line {
    public OverworldSymbolState68() { }

    public override Vector3 GetMinPoint() { return new Vector3(0.88f, -0.88f, 0f); }
    public override Vector3 GetMaxPoint() { return new Vector3(-0.88f, 0.88f, 0f); }

    public override void OnDrawLines() {
        // Mode 1 is GL.LINES: each consecutive pair of vertices forms one segment, so shared
        // points are repeated. The total vertex count, 76 here, must stay even.
        GL.Begin(1);
        // Set inside Begin/End so that every following vertex is opaque white.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        // The outline is a regular 12-gon of radius 0.88 with a corner every 30 degrees. For
        // example, 0.88 × sin 30° = 0.44 and 0.88 × cos 30° = 0.762102, which gives corners such
        // as (-0.44, 0.762102). Its 12 segments start and end at (0, 0.88).
        GL.Vertex3(0f, 0.88f, 0f);
        GL.Vertex3(-0.440001f, 0.762102f, 0f);
        GL.Vertex3(-0.440001f, 0.762102f, 0f);
        GL.Vertex3(-0.762103f, 0.44f, 0f);
        GL.Vertex3(-0.762103f, 0.44f, 0f);
        GL.Vertex3(-0.88f, 0f, 0f);
        GL.Vertex3(-0.88f, 0f, 0f);
        GL.Vertex3(-0.762102f, -0.44f, 0f);
        GL.Vertex3(-0.762102f, -0.44f, 0f);
        GL.Vertex3(-0.44f, -0.762102f, 0f);
        GL.Vertex3(-0.44f, -0.762102f, 0f);
        GL.Vertex3(0f, -0.88f, 0f);
        GL.Vertex3(0f, -0.88f, 0f);
        GL.Vertex3(0.44f, -0.762102f, 0f);
        GL.Vertex3(0.44f, -0.762102f, 0f);
        GL.Vertex3(0.762102f, -0.44f, 0f);
        GL.Vertex3(0.762102f, -0.44f, 0f);
        GL.Vertex3(0.88f, 0f, 0f);
        GL.Vertex3(0.88f, 0f, 0f);
        GL.Vertex3(0.762102f, 0.44f, 0f);
        GL.Vertex3(0.762102f, 0.44f, 0f);
        GL.Vertex3(0.44f, 0.762102f, 0f);
        GL.Vertex3(0.44f, 0.762102f, 0f);
        GL.Vertex3(0f, 0.88f, 0f);
        // A 16-segment loop that starts and ends at (-0.325741, 0.371397). It reaches (-0.31594,
        // -0.001018) twice, once going down and once coming back up, so the path meets itself
        // there and forms an upper part and a lower part.
        GL.Vertex3(-0.325741f, 0.371397f, 0f);
        GL.Vertex3(-0.185268f, 0.315862f, 0f);
        GL.Vertex3(-0.185268f, 0.315862f, 0f);
        GL.Vertex3(-0.1428f, 0.178656f, 0f);
        GL.Vertex3(-0.1428f, 0.178656f, 0f);
        GL.Vertex3(-0.188535f, 0.047984f, 0f);
        GL.Vertex3(-0.188535f, 0.047984f, 0f);
        GL.Vertex3(-0.31594f, -0.001018f, 0f);
        GL.Vertex3(-0.31594f, -0.001018f, 0f);
        GL.Vertex3(-0.46948f, -0.056553f, 0f);
        GL.Vertex3(-0.46948f, -0.056553f, 0f);
        GL.Vertex3(-0.531549f, -0.193759f, 0f);
        GL.Vertex3(-0.531549f, -0.193759f, 0f);
        GL.Vertex3(-0.476013f, -0.344031f, 0f);
        GL.Vertex3(-0.476013f, -0.344031f, 0f);
        GL.Vertex3(-0.319207f, -0.393033f, 0f);
        GL.Vertex3(-0.319207f, -0.393033f, 0f);
        GL.Vertex3(-0.165668f, -0.337498f, 0f);
        GL.Vertex3(-0.165668f, -0.337498f, 0f);
        GL.Vertex3(-0.110132f, -0.206826f, 0f);
        GL.Vertex3(-0.110132f, -0.206826f, 0f);
        GL.Vertex3(-0.178735f, -0.056553f, 0f);
        GL.Vertex3(-0.178735f, -0.056553f, 0f);
        GL.Vertex3(-0.31594f, -0.001018f, 0f);
        GL.Vertex3(-0.31594f, -0.001018f, 0f);
        GL.Vertex3(-0.462946f, 0.064318f, 0f);
        GL.Vertex3(-0.462946f, 0.064318f, 0f);
        GL.Vertex3(-0.508681f, 0.18519f, 0f);
        GL.Vertex3(-0.508681f, 0.18519f, 0f);
        GL.Vertex3(-0.453146f, 0.315862f, 0f);
        GL.Vertex3(-0.453146f, 0.315862f, 0f);
        GL.Vertex3(-0.325741f, 0.371397f, 0f);
        // An open chain of 10 segments. It starts at (0.226348, 0.36813), sweeps down to
        // (0.317818, -0.393033), turns back up through (0.298217, 0.061052), and stops at
        // (0.497492, -0.167624) without closing.
        GL.Vertex3(0.226348f, 0.36813f, 0f);
        GL.Vertex3(0.441956f, 0.230925f, 0f);
        GL.Vertex3(0.441956f, 0.230925f, 0f);
        GL.Vertex3(0.52036f, -0.095755f, 0f);
        GL.Vertex3(0.52036f, -0.095755f, 0f);
        GL.Vertex3(0.451757f, -0.334231f, 0f);
        GL.Vertex3(0.451757f, -0.334231f, 0f);
        GL.Vertex3(0.317818f, -0.393033f, 0f);
        GL.Vertex3(0.317818f, -0.393033f, 0f);
        GL.Vertex3(0.170812f, -0.311363f, 0f);
        GL.Vertex3(0.170812f, -0.311363f, 0f);
        GL.Vertex3(0.134878f, -0.134956f, 0f);
        GL.Vertex3(0.134878f, -0.134956f, 0f);
        GL.Vertex3(0.180613f, -0.010818f, 0f);
        GL.Vertex3(0.180613f, -0.010818f, 0f);
        GL.Vertex3(0.298217f, 0.061052f, 0f);
        GL.Vertex3(0.298217f, 0.061052f, 0f);
        GL.Vertex3(0.43869f, -0.007551f, 0f);
        GL.Vertex3(0.43869f, -0.007551f, 0f);
        GL.Vertex3(0.497492f, -0.167624f, 0f);
        GL.End();
    }
}
