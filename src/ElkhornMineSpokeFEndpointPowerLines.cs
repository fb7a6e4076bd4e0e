/*
 * Draws an opaque white line in Unity immediate mode that runs along x from -30 to -39 at a fixed
 * y of -0.9, with z going up and down like a wave. Every vertex has full alpha, so the line is the
 * same brightness all the way along. GetMinPoint and GetMaxPoint give the start and end x together
 * with the lowest and highest z the wave reaches.
 */
using UnityEngine;

public class ElkhornMineSpokeFEndpointPowerLines : Line
{
    public ElkhornMineSpokeFEndpointPowerLines()
    {
    }

    public override Vector3 GetMinPoint()
    {
        // The x is the starting vertex, and the z of 0.060934 is the lowest the line dips, reached
        // at x -32 and at x -36.
        return new Vector3(-30f, -0.9f, 0.060934f);
    }

    public override Vector3 GetMaxPoint()
    {
        // The x is the final vertex, and the z of 0.211833 is the top of the wave, reached at x
        // -30, -34 and -38. The last vertex itself sits at z 0.136383.
        return new Vector3(-39f, -0.9f, 0.211833f);
    }

    public override void OnDrawLines()
    {
        // GL.LINES again, with each inner point sent twice to join the segments. Each unit of x is
        // split into four segments, so the nine units from -30 to -39 make 36 segments, or 72
        // vertices.
        GL.Begin(1);
        // Set once, this opaque white applies to every vertex that follows.
        GL.Color(new Color(1f, 1f, 1f, 1f));
        GL.Vertex3(-30f, -0.9f, 0.211833f);
        GL.Vertex3(-30.278612f, -0.9f, 0.201814f);
        GL.Vertex3(-30.278612f, -0.9f, 0.201814f);
        GL.Vertex3(-30.53269f, -0.9f, 0.183061f);
        GL.Vertex3(-30.53269f, -0.9f, 0.183061f);
        GL.Vertex3(-30.770414f, -0.9f, 0.158677f);
        GL.Vertex3(-30.770414f, -0.9f, 0.158677f);
        GL.Vertex3(-30.999964f, -0.9f, 0.131767f);
        GL.Vertex3(-30.999964f, -0.9f, 0.131767f);
        GL.Vertex3(-31.229517f, -0.9f, 0.105433f);
        GL.Vertex3(-31.229517f, -0.9f, 0.105433f);
        GL.Vertex3(-31.467255f, -0.9f, 0.082781f);
        GL.Vertex3(-31.467255f, -0.9f, 0.082781f);
        GL.Vertex3(-31.721355f, -0.9f, 0.066913f);
        GL.Vertex3(-31.721355f, -0.9f, 0.066913f);
        // First low point, at x -32. From here z rises over two units to the crest at -34, so one
        // full wave spans four units of x.
        GL.Vertex3(-32f, -0.9f, 0.060934f);
        GL.Vertex3(-32f, -0.9f, 0.060934f);
        GL.Vertex3(-32.27864f, -0.9f, 0.067418f);
        GL.Vertex3(-32.27864f, -0.9f, 0.067418f);
        GL.Vertex3(-32.532734f, -0.9f, 0.084512f);
        GL.Vertex3(-32.532734f, -0.9f, 0.084512f);
        GL.Vertex3(-32.77046f, -0.9f, 0.108679f);
        GL.Vertex3(-32.77046f, -0.9f, 0.108679f);
        GL.Vertex3(-33f, -0.9f, 0.136383f);
        GL.Vertex3(-33f, -0.9f, 0.136383f);
        GL.Vertex3(-33.22954f, -0.9f, 0.164088f);
        GL.Vertex3(-33.22954f, -0.9f, 0.164088f);
        GL.Vertex3(-33.467266f, -0.9f, 0.188255f);
        GL.Vertex3(-33.467266f, -0.9f, 0.188255f);
        GL.Vertex3(-33.72136f, -0.9f, 0.205349f);
        GL.Vertex3(-33.72136f, -0.9f, 0.205349f);
        // A high point at x -34, mirrored by the next low point at -36 and the next crest at -38.
        GL.Vertex3(-34f, -0.9f, 0.211833f);
        GL.Vertex3(-34f, -0.9f, 0.211833f);
        GL.Vertex3(-34.27864f, -0.9f, 0.205349f);
        GL.Vertex3(-34.27864f, -0.9f, 0.205349f);
        GL.Vertex3(-34.532734f, -0.9f, 0.188255f);
        GL.Vertex3(-34.532734f, -0.9f, 0.188255f);
        GL.Vertex3(-34.77046f, -0.9f, 0.164088f);
        GL.Vertex3(-34.77046f, -0.9f, 0.164088f);
        GL.Vertex3(-35f, -0.9f, 0.136383f);
        GL.Vertex3(-35f, -0.9f, 0.136383f);
        GL.Vertex3(-35.22954f, -0.9f, 0.108679f);
        GL.Vertex3(-35.22954f, -0.9f, 0.108679f);
        GL.Vertex3(-35.467266f, -0.9f, 0.084512f);
        GL.Vertex3(-35.467266f, -0.9f, 0.084512f);
        GL.Vertex3(-35.72136f, -0.9f, 0.067418f);
        GL.Vertex3(-35.72136f, -0.9f, 0.067418f);
        GL.Vertex3(-36f, -0.9f, 0.060934f);
        GL.Vertex3(-36f, -0.9f, 0.060934f);
        GL.Vertex3(-36.27864f, -0.9f, 0.067418f);
        GL.Vertex3(-36.27864f, -0.9f, 0.067418f);
        GL.Vertex3(-36.532734f, -0.9f, 0.084512f);
        GL.Vertex3(-36.532734f, -0.9f, 0.084512f);
        GL.Vertex3(-36.77046f, -0.9f, 0.108679f);
        GL.Vertex3(-36.77046f, -0.9f, 0.108679f);
        GL.Vertex3(-37f, -0.9f, 0.136383f);
        GL.Vertex3(-37f, -0.9f, 0.136383f);
        GL.Vertex3(-37.22954f, -0.9f, 0.164088f);
        GL.Vertex3(-37.22954f, -0.9f, 0.164088f);
        GL.Vertex3(-37.467266f, -0.9f, 0.188255f);
        GL.Vertex3(-37.467266f, -0.9f, 0.188255f);
        GL.Vertex3(-37.72136f, -0.9f, 0.205349f);
        GL.Vertex3(-37.72136f, -0.9f, 0.205349f);
        GL.Vertex3(-38f, -0.9f, 0.211833f);
        GL.Vertex3(-38f, -0.9f, 0.211833f);
        GL.Vertex3(-38.27864f, -0.9f, 0.205349f);
        GL.Vertex3(-38.27864f, -0.9f, 0.205349f);
        GL.Vertex3(-38.532734f, -0.9f, 0.188255f);
        GL.Vertex3(-38.532734f, -0.9f, 0.188255f);
        GL.Vertex3(-38.77046f, -0.9f, 0.164088f);
        GL.Vertex3(-38.77046f, -0.9f, 0.164088f);
        // The line stops at x -39, halfway down a slope, so it ends at mid height rather than at a
        // crest or a low point.
        GL.Vertex3(-39f, -0.9f, 0.136383f);
        GL.End();
    }
}
