/*
 * Draws the hound as a grey stick figure that follows its animated skeleton. Start looks up the
 * bones of the tail, four five-joint legs and both ears under HoundArmature/Root. On each draw,
 * OnDrawLines reads their current world positions, converts them into this object's local space
 * and emits them as GL line segments. The reported bounds are a fixed two-unit cube, not measured
 * from the bones.
 */
using UnityEngine;

public class HoundLines : Line {
	/// <summary>
	/// Bone transforms are filled once in Start and read again on every draw.
	/// </summary>
	protected Transform tail1;
	protected Transform tail2;
	protected Transform tail3;
	protected Transform tail4;

	protected Transform frontLegL1;
	protected Transform frontLegL2;
	protected Transform frontLegL3;
	protected Transform frontLegL4;
	protected Transform frontLegL5;

	protected Transform frontLegR1;
	protected Transform frontLegR2;
	protected Transform frontLegR3;
	protected Transform frontLegR4;
	protected Transform frontLegR5;

	protected Transform backLegL1;
	protected Transform backLegL2;
	protected Transform backLegL3;
	protected Transform backLegL4;
	protected Transform backLegL5;

	protected Transform backLegR1;
	protected Transform backLegR2;
	protected Transform backLegR3;
	protected Transform backLegR4;
	protected Transform backLegR5;

	protected Transform earL;
	protected Transform earR;
	protected Transform earTipL;
	protected Transform earTipR;

	public void Start () {
		// The armature is found through the parent, so this object must sit beside HoundArmature
		// under the same parent.
		Transform root = transform.parent.Find("HoundArmature/Root");

		// Slash-separated paths descend one child per step; if a bone name is missing, its field
		// stays null and the first draw fails on it.
		tail1 = root.Find("Hip/Tail1");
		tail2 = root.Find("Hip/Tail1/Tail2");
		tail3 = root.Find("Hip/Tail1/Tail2/Tail3");
		tail4 = root.Find("Hip/Tail1/Tail2/Tail3/Tail4");

		frontLegL1 = root.Find("Torso/FrontLeg1_L");
		frontLegL2 = root.Find("Torso/FrontLeg1_L/FrontLeg2_L");
		frontLegL3 = root.Find("Torso/FrontLeg1_L/FrontLeg2_L/FrontLeg3_L");
		frontLegL4 = root.Find("Torso/FrontLeg1_L/FrontLeg2_L/FrontLeg3_L/FrontLeg4_L");
		frontLegL5 = root.Find("Torso/FrontLeg1_L/FrontLeg2_L/FrontLeg3_L/FrontLeg4_L/FrontLeg5_L");

		frontLegR1 = root.Find("Torso/FrontLeg1_R");
		frontLegR2 = root.Find("Torso/FrontLeg1_R/FrontLeg2_R");
		frontLegR3 = root.Find("Torso/FrontLeg1_R/FrontLeg2_R/FrontLeg3_R");
		frontLegR4 = root.Find("Torso/FrontLeg1_R/FrontLeg2_R/FrontLeg3_R/FrontLeg4_R");
		frontLegR5 = root.Find("Torso/FrontLeg1_R/FrontLeg2_R/FrontLeg3_R/FrontLeg4_R/FrontLeg5_R");

		backLegL1 = root.Find("Hip/BackLeg1_L");
		backLegL2 = root.Find("Hip/BackLeg1_L/BackLeg2_L");
		backLegL3 = root.Find("Hip/BackLeg1_L/BackLeg2_L/BackLeg3_L");
		backLegL4 = root.Find("Hip/BackLeg1_L/BackLeg2_L/BackLeg3_L/BackLeg4_L");
		backLegL5 = root.Find("Hip/BackLeg1_L/BackLeg2_L/BackLeg3_L/BackLeg4_L/BackLeg5_L");

		backLegR1 = root.Find("Hip/BackLeg1_R");
		backLegR2 = root.Find("Hip/BackLeg1_R/BackLeg2_R");
		backLegR3 = root.Find("Hip/BackLeg1_R/BackLeg2_R/BackLeg3_R");
		backLegR4 = root.Find("Hip/BackLeg1_R/BackLeg2_R/BackLeg3_R/BackLeg4_R");
		backLegR5 = root.Find("Hip/BackLeg1_R/BackLeg2_R/BackLeg3_R/BackLeg4_R/BackLeg5_R");

		earL = root.Find("Torso/Neck/Ear_L");
		earR = root.Find("Torso/Neck/Ear_R");
		earTipL = root.Find("Torso/Neck/Ear_L/EarTip_L");
		earTipR = root.Find("Torso/Neck/Ear_R/EarTip_R");
	}

	public override void OnDrawLines () {
		// Everything is already vertexed in hound coordinate space, so we have to convert it out of bone coordinate space
		Vector3 t1 = transform.InverseTransformPoint(tail1.position);
		// InverseTransformPoint maps each bone's world position into this transform's local frame;
		// all joints are read in the same draw, so the figure matches the current pose.
		Vector3 t2 = transform.InverseTransformPoint(tail2.position);
		Vector3 t3 = transform.InverseTransformPoint(tail3.position);
		Vector3 t4 = transform.InverseTransformPoint(tail4.position);

		Vector3 fll1 = transform.InverseTransformPoint(frontLegL1.position);
		Vector3 fll2 = transform.InverseTransformPoint(frontLegL2.position);
		Vector3 fll3 = transform.InverseTransformPoint(frontLegL3.position);
		Vector3 fll4 = transform.InverseTransformPoint(frontLegL4.position);
		Vector3 fll5 = transform.InverseTransformPoint(frontLegL5.position);

		Vector3 flr1 = transform.InverseTransformPoint(frontLegR1.position);
		Vector3 flr2 = transform.InverseTransformPoint(frontLegR2.position);
		Vector3 flr3 = transform.InverseTransformPoint(frontLegR3.position);
		Vector3 flr4 = transform.InverseTransformPoint(frontLegR4.position);
		Vector3 flr5 = transform.InverseTransformPoint(frontLegR5.position);

		Vector3 bll1 = transform.InverseTransformPoint(backLegL1.position);
		Vector3 bll2 = transform.InverseTransformPoint(backLegL2.position);
		Vector3 bll3 = transform.InverseTransformPoint(backLegL3.position);
		Vector3 bll4 = transform.InverseTransformPoint(backLegL4.position);
		Vector3 bll5 = transform.InverseTransformPoint(backLegL5.position);

		Vector3 blr1 = transform.InverseTransformPoint(backLegR1.position);
		Vector3 blr2 = transform.InverseTransformPoint(backLegR2.position);
		Vector3 blr3 = transform.InverseTransformPoint(backLegR3.position);
		Vector3 blr4 = transform.InverseTransformPoint(backLegR4.position);
		Vector3 blr5 = transform.InverseTransformPoint(backLegR5.position);

		Vector3 el = transform.InverseTransformPoint(earL.position);
		Vector3 er = transform.InverseTransformPoint(earR.position);
		Vector3 elt = transform.InverseTransformPoint(earTipL.position);
		Vector3 ert = transform.InverseTransformPoint(earTipR.position);

		// GL.LINES consumes vertices in pairs, one segment per pair, so every interior joint of a
		// chain is sent twice: the four tail joints give three segments from six vertices.
		GL.Begin(GL.LINES);

		// One dark grey at full opacity is used for every segment that follows.
		GL.Color(new Color(0.25f, 0.25f, 0.25f, 1.0f));

		GL.Vertex(t1);
		GL.Vertex(t2);
		GL.Vertex(t2);
		GL.Vertex(t3);
		GL.Vertex(t3);
		GL.Vertex(t4);

		// Each five-joint leg gives four segments from eight vertices, and all four legs follow
		// the same pattern.
		GL.Vertex(fll1);
		GL.Vertex(fll2);
		GL.Vertex(fll2);
		GL.Vertex(fll3);
		GL.Vertex(fll3);
		GL.Vertex(fll4);
		GL.Vertex(fll4);
		GL.Vertex(fll5);

		GL.Vertex(flr1);
		GL.Vertex(flr2);
		GL.Vertex(flr2);
		GL.Vertex(flr3);
		GL.Vertex(flr3);
		GL.Vertex(flr4);
		GL.Vertex(flr4);
		GL.Vertex(flr5);

		GL.Vertex(bll1);
		GL.Vertex(bll2);
		GL.Vertex(bll2);
		GL.Vertex(bll3);
		GL.Vertex(bll3);
		GL.Vertex(bll4);
		GL.Vertex(bll4);
		GL.Vertex(bll5);

		GL.Vertex(blr1);
		GL.Vertex(blr2);
		GL.Vertex(blr2);
		GL.Vertex(blr3);
		GL.Vertex(blr3);
		GL.Vertex(blr4);
		GL.Vertex(blr4);
		GL.Vertex(blr5);

		// Each ear is one segment from its base to its tip, with no shared joint, which brings the
		// figure to 21 segments and 42 vertices.
		GL.Vertex(el);
		GL.Vertex(elt);
		GL.Vertex(er);
		GL.Vertex(ert);

		GL.End();

	}

	/// <summary>
	/// The corners run from -1 to 1 on every axis and are not taken from the bones, so they stay
	/// the same whatever pose the hound is in.
	/// </summary>
	public override Vector3 GetMinPoint () {
		return new Vector3(-1.0f, -1.0f, -1.0f);
	}

	public override Vector3 GetMaxPoint () {
		return new Vector3(1.0f, 1.0f, 1.0f);
	}
}
