/*
 * Draws a grey three-segment polyline with Unity's immediate-mode GL and reports fixed corner
 * points through the Line overrides.
 */
using UnityEngine;

public class ElkhornMinePortalCellphoneLines : Line {
  public override Vector3 GetMinPoint () {
    return new Vector3(0.057114f, 0.0144f, 0.157279f);
  }

  public override Vector3 GetMaxPoint () {
    return new Vector3(0.020158f, 0.022737f, 0.443943f);
  }

  public override void OnDrawLines () {
    GL.Begin(GL.LINES);
    GL.Color(new Color(0.211765f, 0.211765f, 0.211765f));
    // GL.LINES takes vertices in pairs, so each inner point is sent twice to join the segments.
    GL.Vertex3(0.020158f, 0.018568f, 0.157279f);
    GL.Vertex3(0.031138f, 0.022737f, 0.254288f);
    GL.Vertex3(0.031138f, 0.022737f, 0.254288f);
    GL.Vertex3(0.032678f, 0.0144f, 0.351216f);
    GL.Vertex3(0.032678f, 0.0144f, 0.351216f);
    GL.Vertex3(0.057114f, 0.018568f, 0.443943f);
    GL.End();
  }
}
