/*
 * Draws the windmill tower as 40 segments from 80 vertices. Four base corners at z 0 rise through
 * bracing near z 2 and 4 to four points at z 6.213464 and an apex at z 8.284618. MarquezFarm
 * reaches WindmillPivot through this object's child path.
 */
using UnityEngine;

public class MarquezFarmWindmillTowerLines : Line {
	/// <summary>
	/// The z range 0 to 8.284618 spans base to apex; the x extremes sit in opposite slots.
	/// </summary>
	public override Vector3 GetMinPoint () {
		return new Vector3(0.828462f,-0.828462f,0f);
	}
	public override Vector3 GetMaxPoint () {
		return new Vector3(-0.828462f,0.828462f,8.284618f);
	}
	public override void OnDrawLines() {
		// Pairs sharing an endpoint chain into polylines; a pair starting elsewhere begins a new
		// chain.
		GL.Begin(GL.LINES);
		GL.Color(new Color(0.117647f,0.117647f,0.117647f,1f));
		// Runs from the base corner up through the mid brace to z 6.213464 and back down to the
		// same corner.
		GL.Vertex3(0.828462f,0.828462f,0f);
		GL.Vertex3(0.455878f,-0.450988f,4.112119f);
		GL.Vertex3(0.455878f,-0.450988f,4.112119f);
		GL.Vertex3(-0.207115f,-0.207116f,6.213464f);
		GL.Vertex3(-0.207115f,-0.207116f,6.213464f);
		GL.Vertex3(-0.364694f,0.383107f,4.1725f);
		GL.Vertex3(-0.364694f,0.383107f,4.1725f);
		GL.Vertex3(0.828462f,0.828462f,0f);
		GL.Vertex3(0.828462f,0.828462f,0f);
		GL.Vertex3(0.547847f,0.677198f,2.013031f);
		GL.Vertex3(0.547847f,0.677198f,2.013031f);
		GL.Vertex3(-0.694019f,0.641532f,1.98508f);
		GL.Vertex3(-0.694019f,0.641532f,1.98508f);
		GL.Vertex3(-0.828462f,0.828462f,0f);
		GL.Vertex3(-0.828462f,0.828462f,0f);
		GL.Vertex3(0.463154f,0.372492f,4.202548f);
		GL.Vertex3(0.463154f,0.372492f,4.202548f);
		GL.Vertex3(0.455878f,-0.450988f,4.112119f);
		GL.Vertex3(0.455878f,-0.450988f,4.112119f);
		GL.Vertex3(0.580039f,-0.556681f,2.157229f);
		GL.Vertex3(0.580039f,-0.556681f,2.157229f);
		GL.Vertex3(0.547847f,0.677198f,2.013031f);
		GL.Vertex3(0.547847f,0.677198f,2.013031f);
		GL.Vertex3(0.463154f,0.372492f,4.202548f);
		GL.Vertex3(0.463154f,0.372492f,4.202548f);
		GL.Vertex3(0.828462f,-0.828462f,0f);
		GL.Vertex3(0.828462f,-0.828462f,0f);
		GL.Vertex3(0.580039f,-0.556681f,2.157229f);
		GL.Vertex3(0.580039f,-0.556681f,2.157229f);
		GL.Vertex3(-0.661827f,-0.592347f,2.129278f);
		GL.Vertex3(-0.661827f,-0.592347f,2.129278f);
		GL.Vertex3(-0.371971f,-0.440373f,4.08207f);
		GL.Vertex3(-0.371971f,-0.440373f,4.08207f);
		GL.Vertex3(-0.364694f,0.383107f,4.1725f);
		GL.Vertex3(-0.364694f,0.383107f,4.1725f);
		GL.Vertex3(-0.828462f,-0.828462f,0f);
		GL.Vertex3(-0.828462f,-0.828462f,0f);
		GL.Vertex3(0.455878f,-0.450988f,4.112119f);
		GL.Vertex3(0.455878f,-0.450988f,4.112119f);
		GL.Vertex3(-0.371971f,-0.440373f,4.08207f);
		GL.Vertex3(-0.371971f,-0.440373f,4.08207f);
		GL.Vertex3(-0.207115f,-0.207116f,6.213464f);
		GL.Vertex3(-0.207115f,-0.207116f,6.213464f);
		// Two upper points join through the apex, as do the +x pair at the second apex visit.
		GL.Vertex3(0f,0f,8.284618f);
		GL.Vertex3(0f,0f,8.284618f);
		GL.Vertex3(-0.207115f,0.207115f,6.213464f);
		GL.Vertex3(-0.207115f,0.207115f,6.213464f);
		GL.Vertex3(0.463154f,0.372492f,4.202548f);
		GL.Vertex3(0.463154f,0.372492f,4.202548f);
		GL.Vertex3(0.207115f,-0.207116f,6.213464f);
		GL.Vertex3(0.207115f,-0.207116f,6.213464f);
		GL.Vertex3(-0.371971f,-0.440373f,4.08207f);
		GL.Vertex3(-0.371971f,-0.440373f,4.08207f);
		GL.Vertex3(-0.828462f,0.828462f,0f);
		// A new chain starts here; the previous segment ended at a base corner.
		GL.Vertex3(0.455878f,-0.450988f,4.112119f);
		GL.Vertex3(0.207115f,-0.207116f,6.213464f);
		GL.Vertex3(0.207115f,-0.207116f,6.213464f);
		GL.Vertex3(0f,0f,8.284618f);
		GL.Vertex3(0f,0f,8.284618f);
		GL.Vertex3(0.207115f,0.207115f,6.213464f);
		GL.Vertex3(0.207115f,0.207115f,6.213464f);
		GL.Vertex3(0.463154f,0.372492f,4.202548f);
		GL.Vertex3(0.463154f,0.372492f,4.202548f);
		GL.Vertex3(-0.364694f,0.383107f,4.1725f);
		GL.Vertex3(-0.364694f,0.383107f,4.1725f);
		GL.Vertex3(0.207115f,0.207115f,6.213464f);
		GL.Vertex3(0.207115f,0.207115f,6.213464f);
		GL.Vertex3(0.455878f,-0.450988f,4.112119f);
		// Another break: this chain starts from the (-0.828462,-0.828462) base corner.
		GL.Vertex3(-0.828462f,-0.828462f,0f);
		GL.Vertex3(-0.661827f,-0.592347f,2.129278f);
		GL.Vertex3(-0.661827f,-0.592347f,2.129278f);
		GL.Vertex3(-0.694019f,0.641532f,1.98508f);
		GL.Vertex3(-0.694019f,0.641532f,1.98508f);
		GL.Vertex3(-0.364694f,0.383107f,4.1725f);
		GL.Vertex3(-0.364694f,0.383107f,4.1725f);
		GL.Vertex3(-0.207115f,0.207115f,6.213464f);
		GL.Vertex3(-0.207115f,0.207115f,6.213464f);
		GL.Vertex3(-0.371971f,-0.440373f,4.08207f);
		GL.Vertex3(-0.371971f,-0.440373f,4.08207f);
		GL.Vertex3(0.828462f,-0.828462f,0f);
		GL.End();
	}
}
