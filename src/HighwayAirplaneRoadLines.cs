/*
 * Draws two rows of short, evenly spaced line segments for the HighwayAirplane road with the
 * immediate-mode GL API, and reports the extent of that geometry through the Line overrides. Every
 * coordinate is fixed in code, so moving a mark means editing its vertex and, if it becomes an
 * extreme, the matching bound as well.
 */
using UnityEngine;

/// <summary>
/// Subclass of Line with no fields or state, so each call returns or draws exactly the same data.
/// </summary>
public class HighwayAirplaneRoadLines : Line {
	/// <summary>
	/// Each component here equals an extreme coordinate among the vertices drawn below: 2.099837 is
	/// the largest x (a gray vertex), -40.010735 the smallest y and -0.292471 the smallest z (both
	/// black vertices).
	/// </summary>
	public override Vector3 GetMinPoint() {
		return new Vector3(2.099837f, -40.010735f, -0.292471f);
	}
	
	/// <summary>
	/// The opposite extremes: -12.080319 is the smallest x, 40.055504 the largest y and 0.600623
	/// the largest z; if a vertex is moved past these values, update the bounds too.
	/// </summary>
	public override Vector3 GetMaxPoint() {
		return new Vector3(-12.080319f, 40.055504f, 0.600623f);
	}
	
	/// <summary>
	/// Issues one GL.LINES batch in which every two consecutive vertices form a separate segment,
	/// so the count of vertices between Begin and End must stay even.
	/// </summary>
	public override void OnDrawLines() {
		GL.Begin(GL.LINES);
		// Black applies to the following 46 vertices (23 segments) near x = -12, until the next
		// GL.Color call changes it.
		GL.Color(new Color(0.000000f, 0.000000f, 0.000000f, 1f));
		// Example: this pair runs from z 0.551113 to z -0.179327 at y near -40, a segment about
		// 0.73 long, mostly along z; the following pairs repeat this at y steps of roughly 3.3 to
		// 4.1 up to y near 40.
		GL.Vertex3(-12f, -40.003613f, 0.551113f);
		GL.Vertex3(-12.011870f, -40.010735f, -0.179327f);
		GL.Vertex3(-12f, -35.904010f, 0.473086f);
		GL.Vertex3(-11.924257f, -35.888790f, -0.270378f);
		GL.Vertex3(-11.999999f, -31.800161f, 0.435829f);
		GL.Vertex3(-11.978067f, -31.769962f, -0.176829f);
		GL.Vertex3(-11.999999f, -27.974220f, 0.508406f);
		GL.Vertex3(-12.080319f, -27.930382f, -0.126668f);
		GL.Vertex3(-11.999999f, -24.156178f, 0.588159f);
		GL.Vertex3(-11.929567f, -24.205824f, -0.075503f);
		GL.Vertex3(-11.999999f, -20.554110f, 0.582726f);
		GL.Vertex3(-11.925547f, -20.460073f, -0.079874f);
		GL.Vertex3(-11.999999f, -16.949211f, 0.582336f);
		GL.Vertex3(-12.012971f, -16.864080f, -0.021911f);
		GL.Vertex3(-11.999999f, -13.498827f, 0.574541f);
		GL.Vertex3(-11.922983f, -13.409018f, -0.212445f);
		GL.Vertex3(-11.999999f, -10.045495f, 0.541176f);
		GL.Vertex3(-11.979625f, -10.043552f, -0.242182f);
		GL.Vertex3(-11.999999f, -6.684847f, 0.538333f);
		GL.Vertex3(-12.078421f, -6.670257f, -0.177336f);
		GL.Vertex3(-11.999999f, -3.325471f, 0.524408f);
		GL.Vertex3(-12.022882f, -3.311169f, -0.142517f);
		GL.Vertex3(-11.999999f, 0.003145f, 0.533088f);
		GL.Vertex3(-11.995272f, -0.084851f, -0.198431f);
		GL.Vertex3(-11.999999f, 3.327166f, 0.557975f);
		GL.Vertex3(-12.077632f, 3.266819f, -0.140252f);
		GL.Vertex3(-11.999999f, 6.681991f, 0.507973f);
		GL.Vertex3(-11.918013f, 6.639540f, -0.142509f);
		GL.Vertex3(-12f, 10.043630f, 0.452924f);
		GL.Vertex3(-11.962686f, 10.079495f, -0.226544f);
		GL.Vertex3(-12f, 13.497852f, 0.473084f);
		GL.Vertex3(-11.919450f, 13.567051f, -0.200182f);
		GL.Vertex3(-12f, 16.947432f, 0.505328f);
		GL.Vertex3(-12.025863f, 16.915121f, -0.096384f);
		GL.Vertex3(-12f, 20.551495f, 0.501797f);
		GL.Vertex3(-11.937877f, 20.570270f, -0.209995f);
		GL.Vertex3(-12f, 24.155989f, 0.478947f);
		GL.Vertex3(-11.972114f, 24.063908f, -0.250203f);
		GL.Vertex3(-12f, 27.976515f, 0.425579f);
		GL.Vertex3(-12.032825f, 27.930737f, -0.278735f);
		GL.Vertex3(-12f, 31.801659f, 0.397063f);
		GL.Vertex3(-12.043513f, 31.712332f, -0.292471f);
		GL.Vertex3(-12f, 35.904850f, 0.455696f);
		GL.Vertex3(-12.038224f, 35.806168f, -0.192356f);
		GL.Vertex3(-12f, 40.004333f, 0.549451f);
		GL.Vertex3(-12.037539f, 40.055504f, -0.101962f);
		// Gray (0.309804) for the second row of 23 segments near x = 2, which reuses many of the
		// first row's y values and upper z values, such as -40.003613 and 0.551113.
		GL.Color(new Color(0.309804f, 0.309804f, 0.309804f, 1f));
		GL.Vertex3(2f, -40.003613f, 0.551113f);
		GL.Vertex3(2.032357f, -39.935196f, -0.081597f);
		GL.Vertex3(2f, -35.904010f, 0.473086f);
		GL.Vertex3(1.906021f, -35.897280f, -0.246245f);
		GL.Vertex3(2.000001f, -31.800161f, 0.435829f);
		GL.Vertex3(1.957048f, -31.745405f, -0.257679f);
		GL.Vertex3(2.000001f, -27.974220f, 0.508406f);
		GL.Vertex3(2.086446f, -27.988085f, -0.095225f);
		GL.Vertex3(2.000001f, -24.156385f, 0.588157f);
		GL.Vertex3(1.950377f, -24.169000f, -0.128538f);
		GL.Vertex3(2.000001f, -20.554642f, 0.567437f);
		GL.Vertex3(2.099837f, -20.515612f, -0.221824f);
		GL.Vertex3(2.000001f, -16.946768f, 0.533874f);
		GL.Vertex3(1.931803f, -16.971240f, -0.102435f);
		GL.Vertex3(2.000001f, -13.493292f, 0.565510f);
		GL.Vertex3(2.017961f, -13.587669f, -0.167699f);
		GL.Vertex3(2.000001f, -10.045402f, 0.587615f);
		GL.Vertex3(2.066206f, -10.007410f, -0.164056f);
		GL.Vertex3(2.000001f, -6.690086f, 0.536196f);
		GL.Vertex3(1.988685f, -6.721099f, -0.080936f);
		GL.Vertex3(2.000001f, -3.329988f, 0.473889f);
		GL.Vertex3(2.091448f, -3.369289f, -0.152676f);
		GL.Vertex3(2.000001f, -0.000867f, 0.444218f);
		GL.Vertex3(1.972922f, -0.052608f, -0.166995f);
		GL.Vertex3(2.000001f, 3.329857f, 0.452488f);
		GL.Vertex3(2.063819f, 3.338627f, -0.197944f);
		GL.Vertex3(2f, 6.702097f, 0.531874f);
		GL.Vertex3(1.944027f, 6.699900f, -0.249689f);
		GL.Vertex3(2f, 10.066570f, 0.600623f);
		GL.Vertex3(1.943207f, 9.973969f, -0.089680f);
		GL.Vertex3(2f, 13.502606f, 0.565926f);
		GL.Vertex3(1.974363f, 13.450412f, -0.187481f);
		GL.Vertex3(2f, 16.944832f, 0.505337f);
		GL.Vertex3(2.032851f, 16.997293f, -0.201991f);
		GL.Vertex3(2f, 20.551933f, 0.490478f);
		GL.Vertex3(1.992731f, 20.554007f, -0.165360f);
		GL.Vertex3(2f, 24.156199f, 0.478945f);
		GL.Vertex3(2.012936f, 24.172699f, -0.227657f);
		GL.Vertex3(2f, 27.976515f, 0.425579f);
		GL.Vertex3(2.029481f, 28.006073f, -0.190078f);
		GL.Vertex3(2f, 31.801659f, 0.397063f);
		GL.Vertex3(2.005919f, 31.768305f, -0.239842f);
		GL.Vertex3(2f, 35.904850f, 0.455696f);
		GL.Vertex3(1.936004f, 35.836853f, -0.153691f);
		GL.Vertex3(2f, 40.004333f, 0.549451f);
		GL.Vertex3(1.931861f, 39.986050f, -0.123307f);
		// Closes the batch opened by GL.Begin; the two calls must stay paired.
		GL.End();
	}
}
