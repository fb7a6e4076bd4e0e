/*
 * Draws five white wavy strokes in immediate-mode GL as paired line vertices, with min and max
 * reporting extents taken from those vertices.
 */
using UnityEngine;

public class OverworldBurningTreeFlamesLines : Line {

	/// <summary>
	/// Traced from the list: x 0.651296 and y 0.419947 come from the fourth stroke, and z -0.144688
	/// from the top of the second.
	/// </summary>
	public override Vector3 GetMinPoint () {
		return new Vector3(0.651296f, 0.419947f, -0.144688f);
	}

	/// <summary>
	/// x -0.504537 is the fifth stroke's leftmost point; y 2.425137 is the second stroke's top and
	/// z -0.014665 the fourth stroke's base.
	/// </summary>
	public override Vector3 GetMaxPoint () {
		return new Vector3(-0.504537f, 2.425137f, -0.014665f);
	}

	public override void OnDrawLines () {
		GL.Begin(GL.LINES);
		GL.Color(new Color(1f, 1f, 1f, 1f));
		// Strokes are chains of segments that share endpoints: four segments here, three for each
		// of the next two, then four for each of the last two, giving 18 segments from 36
		// vertices.
		GL.Vertex3(0.498491f, 0.827178f, -0.048886f);
		GL.Vertex3(0.473409f, 1.034763f, -0.056135f);
		GL.Vertex3(0.473409f, 1.034763f, -0.056135f);
		GL.Vertex3(0.391892f, 1.316756f, -0.065982f);
		GL.Vertex3(0.391892f, 1.316756f, -0.065982f);
		GL.Vertex3(0.272128f, 1.670026f, -0.078319f);
		GL.Vertex3(0.272128f, 1.670026f, -0.078319f);
		GL.Vertex3(0.153145f, 2.227742f, -0.097794f);
		GL.Vertex3(0.163813f, 1.241551f, -0.103356f);
		GL.Vertex3(0.122271f, 1.456962f, -0.110878f);
		GL.Vertex3(0.122271f, 1.456962f, -0.110878f);
		GL.Vertex3(0.048594f, 1.747571f, -0.121027f);
		GL.Vertex3(0.048594f, 1.747571f, -0.121027f);
		GL.Vertex3(0.000936f, 2.425137f, -0.144688f);
		GL.Vertex3(-0.286867f, 1.005774f, -0.075122f);
		GL.Vertex3(-0.286867f, 1.217268f, -0.082508f);
		GL.Vertex3(-0.286867f, 1.217268f, -0.082508f);
		GL.Vertex3(-0.232785f, 1.541564f, -0.093833f);
		GL.Vertex3(-0.232785f, 1.541564f, -0.093833f);
		GL.Vertex3(-0.185817f, 1.969249f, -0.108768f);
		GL.Vertex3(0.435801f, 0.419947f, -0.014665f);
		GL.Vertex3(0.553344f, 0.564827f, -0.019724f);
		GL.Vertex3(0.553344f, 0.564827f, -0.019724f);
		GL.Vertex3(0.651296f, 0.776274f, -0.027108f);
		GL.Vertex3(0.651296f, 0.776274f, -0.027108f);
		GL.Vertex3(0.635623f, 1.101277f, -0.038457f);
		GL.Vertex3(0.635623f, 1.101277f, -0.038457f);
		GL.Vertex3(0.612115f, 1.594654f, -0.055687f);
		GL.Vertex3(-0.242026f, 0.494345f, -0.017263f);
		GL.Vertex3(-0.394831f, 0.654888f, -0.022869f);
		GL.Vertex3(-0.394831f, 0.654888f, -0.022869f);
		GL.Vertex3(-0.504537f, 0.854588f, -0.029843f);
		GL.Vertex3(-0.504537f, 0.854588f, -0.029843f);
		GL.Vertex3(-0.500619f, 1.128687f, -0.039415f);
		GL.Vertex3(-0.500619f, 1.128687f, -0.039415f);
		GL.Vertex3(-0.461438f, 1.802185f, -0.062934f);
		GL.End();
	}
}
