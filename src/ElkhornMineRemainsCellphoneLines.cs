/*
 * Supplies fixed geometry for a Line subclass: two corner points from GetMinPoint and GetMaxPoint,
 * and a gray polyline drawn with immediate-mode GL.
 */
using UnityEngine;

public class ElkhornMineRemainsCellphoneLines : Line {
    public override Vector3 GetMinPoint() {
        return new Vector3(0.057114f, 0.0144f, 0.157279f);
    }
    
    public override Vector3 GetMaxPoint() {
        return new Vector3(0.020158000290393831f, 0.022736999764442445f, 0.44394299672544004f);
    }
    
    public override void OnDrawLines() {
        // GL.LINES takes vertex pairs, so each inner vertex is repeated to end one segment and
        // start the next, giving three joined segments.
        GL.Begin(GL.LINES);
        GL.Color(new Color(0.211765f, 0.211765f, 0.211765f, 1));
        GL.Vertex3(0.020158f, 0.018568f, 0.157279f);
        GL.Vertex3(0.031138f, 0.022736999764442445f, 0.25428801774978638f);
        GL.Vertex3(0.031138f, 0.022736999764442445f, 0.25428801774978638f);
        GL.Vertex3(0.032678f, 0.0144f, 0.351216f);
        GL.Vertex3(0.032678f, 0.0144f, 0.351216f);
        GL.Vertex3(0.057113999873399734f, 0.018568f, 0.44394299387931824f);
        GL.End();
    }
}
