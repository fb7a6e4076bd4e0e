/*
 * Draws a white lamp symbol as line segments with Unity's immediate-mode GL, in a local space one
 * unit wide. The symbol has an outer ring of radius 0.5, an inner ring of radius 0.105 and eight
 * short spokes between them. The min and max point overrides report the ±0.5 corners that enclose
 * the outer ring.
 */
using UnityEngine;


public class GasStationLampActionLines : GUILine
{
    public GasStationLampActionLines() : base() {   }

    // ライト処理の範囲サイズを取得
    public override Vector3 GetMinPoint()
    {
        // This corner is x=+0.5, y=-0.5. Together with GetMaxPoint it spans the ±0.5 square that
        // just encloses the outer ring drawn below, so keep both in step if the drawing is
        // rescaled.
        return new Vector3(0.5f,-0.5f,0f);
    }

    // ライト処理の範囲サイズを取得
    public override Vector3 GetMaxPoint()
    {
        return new Vector3(-0.5f,0.5f,0f);
    }

    // ＧＵＩをターゲットの大きさに描画する
    public override void OnDrawLines() {
        // GL.LINES turns every consecutive pair of vertices into its own segment. Each shared
        // point is therefore emitted twice, and the vertex count must stay even (80 here).
        GL.Begin(GL.LINES);
        // The colour is set once before any vertex, so every segment is drawn opaque white.
        GL.Color(new Color(1f,1f,1f,1f));
        // Outer ring: 16 segments at radius 0.5, stepping 22.5° counterclockwise from the top,
        // e.g. 0.5·sin22.5° ≈ 0.191342 and 0.5·cos22.5° ≈ 0.46194.
        GL.Vertex3(0	    ,0.5f	,0);
        GL.Vertex3(-0.191341f,0.46194f,0);
        GL.Vertex3(-0.191341f,0.46194f,0);
        GL.Vertex3(-0.353553f,0.353554f,0);
        GL.Vertex3(-0.353553f,0.353554f,0);
        GL.Vertex3(-0.46194f,0.191342f,0);
        GL.Vertex3(-0.46194f,0.191342f,0);
        GL.Vertex3(-0.5f	    ,0,0);
        GL.Vertex3(-0.5f	    ,0,0);
        GL.Vertex3(-0.46194f,-0.191342f,0);
        GL.Vertex3(-0.46194f,-0.191342f,0);
        GL.Vertex3(-0.353553f,-0.353554f,0);
        GL.Vertex3(-0.353553f,-0.353554f,0);
        GL.Vertex3(-0.191342f,-0.46194f,0);
        GL.Vertex3(-0.191342f,-0.46194f,0);
        GL.Vertex3(0	    ,-0.5f	,0);
        GL.Vertex3(0	    ,-0.5f	,0);
        GL.Vertex3(0.191342f ,-0.46194f,0);
        GL.Vertex3(0.191342f ,-0.46194f,0);
        GL.Vertex3(0.353553f ,-0.353553f,0);
        GL.Vertex3(0.353553f ,-0.353553f,0);
        GL.Vertex3(0.46194f,-0.191342f,0);
        GL.Vertex3(0.46194f,-0.191342f,0);
        GL.Vertex3(0.5f		,0,0);
        GL.Vertex3(0.5f		,0,0);
        GL.Vertex3(0.46194f,0.191342f,0);
        GL.Vertex3(0.46194f,0.191342f,0);
        GL.Vertex3(0.353553f,0.353553f,0);
        GL.Vertex3(0.353553f,0.353553f,0);
        GL.Vertex3(0.191342f,0.46194f,0);
        GL.Vertex3(0.191342f,0.46194f,0);
        // This pair ends back at the top point, which closes the outer ring.
        GL.Vertex3(0	    ,0.5f		,0);
        // Inner ring: the same 16 steps at radius 0.105, where 0.105·cos22.5° ≈ 0.097007 and
        // 0.105·sin22.5° ≈ 0.040182.
        GL.Vertex3(0	    ,0.105f		,0);
        GL.Vertex3(-0.040182f,0.097007f,0);
        GL.Vertex3(-0.040182f,0.097007f,0);
        GL.Vertex3(-0.074246f,0.074246f,0);
        GL.Vertex3(-0.074246f,0.074246f,0);
        GL.Vertex3(-0.097007f,0.040182f,0);
        GL.Vertex3(-0.097007f,0.040182f,0);
        GL.Vertex3(-0.105f,0,0);
        GL.Vertex3(-0.105f,0,0);
        GL.Vertex3(-0.097007f,-0.040182f,0);
        GL.Vertex3(-0.097007f,-0.040182f,0);
        GL.Vertex3(-0.074246f,-0.074246f,0);
        GL.Vertex3(-0.074246f,-0.074246f,0);
        GL.Vertex3(-0.040182f,-0.097007f,0);
        GL.Vertex3(-0.040182f,-0.097007f,0);
        GL.Vertex3(0	    ,-0.105f		,0);
        GL.Vertex3(0	    ,-0.105f		,0);
        GL.Vertex3(0.040182f ,-0.097007f,0);
        GL.Vertex3(0.040182f ,-0.097007f,0);
        GL.Vertex3(0.074246f ,-0.074246f,0);
        GL.Vertex3(0.074246f ,-0.074246f,0);
        GL.Vertex3(0.097007f ,-0.040182f,0);
        GL.Vertex3(0.097007f ,-0.040182f,0);
        GL.Vertex3(0.105f,0,0);
        GL.Vertex3(0.105f,0,0);
        GL.Vertex3(0.097007f,0.040182f,0);
        GL.Vertex3(0.097007f,0.040182f,0);
        GL.Vertex3(0.074246f,0.074246f,0);
        GL.Vertex3(0.074246f,0.074246f,0);
        GL.Vertex3(0.040182f,0.097007f,0);
        GL.Vertex3(0.040182f,0.097007f,0);
        GL.Vertex3(0	    ,0.105f,0);
        // Eight spokes run from radius 0.2 to 0.3 in the gap between the rings. Four lie on the
        // axes and four on the diagonals, where 0.2·cos45° ≈ 0.141421 and 0.3·cos45° ≈ 0.212132.
        GL.Vertex3(0	    ,0.2f	,0);
        GL.Vertex3(0	    ,0.3f	,0);
        GL.Vertex3(-0.2f  ,0		,0);
        GL.Vertex3(-0.3f  ,0		,0);
        GL.Vertex3(0	 ,-0.2f	,0);
        GL.Vertex3(0	 ,-0.3f	,0);
        GL.Vertex3(0.2f	 ,0		,0);
        GL.Vertex3(0.3f	 ,0		,0);
        GL.Vertex3(-0.141421f,0.141421f,0);
        GL.Vertex3(-0.212132f,0.212132f,0);
        GL.Vertex3(-0.141421f,-0.141421f,0);
        GL.Vertex3(-0.212132f,-0.212132f,0);
        GL.Vertex3(0.141421f ,-0.141421f,0);
        GL.Vertex3(0.212132f ,-0.212132f,0);
        GL.Vertex3(0.141421f,0.141421f,0);
        GL.Vertex3(0.212132f,0.212132f,0);

// This closes the batch opened by GL.Begin, so any added vertices must go before it.
GL.End();
    }
}
