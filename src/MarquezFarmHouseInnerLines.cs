/*
 * Draws a fixed set of coloured line segments with Unity's immediate-mode GL, all hard-coded in
 * local coordinates. GetMinPoint and GetMaxPoint return fixed corner points alongside the drawing.
 * OnDrawLines issues one GL.LINES batch that takes vertices in pairs. Each GL.Color call sets the
 * colour for every vertex after it until the next colour change, so each colour block below draws
 * one group of strokes.
 */
using UnityEngine;

public class MarquezFarmHouseInnerLines : Line {
	public MarquezFarmHouseInnerLines() {
	}

	public override Vector3 GetMinPoint() {
		return new Vector3(3.653469f, 0.227878f, 0.200121f);
	}

	public override Vector3 GetMaxPoint() {
		return new Vector3(-3f, 7.78f, 8.900001f);
	}

	public override void OnDrawLines() {
		// Under GL.LINES every two consecutive vertices make a separate segment, so each block
		// must supply an even number of vertices or the last one is dropped.
		GL.Begin(GL.LINES);
		GL.Color(new Color(0.301961f, 0.243137f, 0.188235f, 1f));
		// Nine parallel strokes at height 6.65, each about 0.86 long along z and stepped about 0.2
		// apart in x.
		GL.Vertex3(2.312807f, 6.65f, 1.600191f);
		GL.Vertex3(2.287194f, 6.65f, 2.459809f);
		GL.Vertex3(2.094266f, 6.65f, 1.400038f);
		GL.Vertex3(2.105734f, 6.65f, 2.259962f);
		GL.Vertex3(1.9f, 6.65f, 1.2f);
		GL.Vertex3(1.9f, 6.65f, 2.06f);
		GL.Vertex3(1.708663f, 6.65f, 1.000087f);
		GL.Vertex3(1.691337f, 6.65f, 1.859913f);
		GL.Vertex3(1.5f, 6.65f, 0.8f);
		GL.Vertex3(1.5f, 6.65f, 1.66f);
		GL.Vertex3(1.3f, 6.65f, 0.6f);
		GL.Vertex3(1.3f, 6.65f, 1.46f);
		GL.Vertex3(1.111452f, 6.65f, 0.400153f);
		GL.Vertex3(1.088548f, 6.65f, 1.259847f);
		GL.Vertex3(0.910186f, 6.65f, 0.200121f);
		GL.Vertex3(0.889813f, 6.65f, 1.059879f);
		GL.Vertex3(2.5f, 6.65f, 1.8f);
		GL.Vertex3(2.5f, 6.65f, 2.66f);
		GL.Color(new Color(0f, 0f, 0f, 1f));
		// A black cross at height 0.3: a segment along z at x = -2.5 and one along x at z ≈ 1.749,
		// meeting near the middle of the first.
		GL.Vertex3(-2.5f, 0.3f, 2.4f);
		GL.Vertex3(-2.5f, 0.3f, 1.1f);
		GL.Vertex3(-2f, 0.3f, 1.749048f);
		GL.Vertex3(-3f, 0.3f, 1.749048f);
		GL.Color(new Color(0.415686f, 0.345098f, 0.262745f, 1f));
		// Six strokes along z. The last pair sits at y = 7.18 rather than 6.58, so that stroke is
		// raised above the others.
		GL.Vertex3(2.5f, 6.58f, 3f);
		GL.Vertex3(2.5f, 6.58f, 3.94f);
		GL.Vertex3(2.309984f, 6.58f, 3.000106f);
		GL.Vertex3(2.290015f, 6.58f, 3.939894f);
		GL.Vertex3(2.1f, 6.58f, 3f);
		GL.Vertex3(2.1f, 6.58f, 3.94f);
		GL.Vertex3(1.883526f, 6.58f, 3.000289f);
		GL.Vertex3(1.916474f, 6.58f, 3.939711f);
		GL.Vertex3(1.709251f, 6.58f, 3.000091f);
		GL.Vertex3(1.690749f, 6.58f, 3.939909f);
		GL.Vertex3(1.475013f, 7.18f, 3.000062f);
		GL.Vertex3(1.459677f, 7.18f, 3.939937f);
		GL.Color(new Color(0.317647f, 0.258824f, 0.203922f, 1f));
		// Three segments across x at height 7.78, near z = 5, 4.5 and 4, each with its own shade.
		GL.Vertex3(0.518875f, 7.78f, 4.989445f);
		GL.Vertex3(-0.518875f, 7.78f, 5.010555f);
		GL.Color(new Color(0.352941f, 0.286275f, 0.223529f, 1f));
		GL.Vertex3(0.5f, 7.78f, 4.5f);
		GL.Vertex3(-0.5f, 7.78f, 4.5f);
		GL.Color(new Color(0.388235f, 0.321569f, 0.25098f, 1f));
		GL.Vertex3(0.512552f, 7.78f, 4.011107f);
		GL.Vertex3(-0.512552f, 7.78f, 3.988893f);
		GL.Color(new Color(0.109804f, 0.109804f, 0.109804f, 1f));
		GL.Vertex3(0f, 2f, 6.4f);
		GL.Vertex3(0f, 2f, 8.900001f);
		GL.Color(new Color(0.231373f, 0.188235f, 0.14902f, 1f));
		// A vertex is repeated when two segments share an endpoint. Here 92 and 93 are the same
		// point, so the first two segments join at that point.
		GL.Vertex3(1.079919f, 7.69f, 5.515874f);
		GL.Vertex3(1.235902f, 7.689998f, 5.460601f);
		GL.Vertex3(1.235902f, 7.689998f, 5.460601f);
		GL.Vertex3(1.265436f, 7.689998f, 5.547646f);
		GL.Vertex3(1.235069f, 7.689998f, 5.625585f);
		GL.Vertex3(1.235185f, 7.689998f, 5.571454f);
		GL.Vertex3(1.070919f, 7.689998f, 5.459768f);
		GL.Vertex3(1.12505f, 7.689998f, 5.459884f);
		GL.Vertex3(1.236736f, 7.689998f, 5.295618f);
		GL.Vertex3(1.23662f, 7.689998f, 5.349749f);
		GL.Vertex3(1.400885f, 7.689998f, 5.461435f);
		GL.Vertex3(1.346755f, 7.689998f, 5.461319f);
		GL.Vertex3(-1.274671f, 7.689998f, 5.11527f);
		GL.Vertex3(-1.269921f, 7.689998f, 5.048277f);
		GL.Vertex3(-1.260154f, 7.689998f, 5.117365f);
		GL.Vertex3(-1.291993f, 7.689998f, 5.112988f);
		GL.Color(new Color(0.2575f, 0.209491f, 0.165847f, 1f));
		// Three small crosses, each made of two short segments and given its own shade.
		GL.Vertex3(2.961752f, 7.689998f, 4.850086f);
		GL.Vertex3(2.957071f, 7.689998f, 4.796705f);
		GL.Vertex3(2.973453f, 7.689998f, 4.849911f);
		GL.Vertex3(2.947817f, 7.689998f, 4.850466f);
		GL.Color(new Color(0.270833f, 0.220339f, 0.174435f, 1f));
		GL.Vertex3(3.379132f, 7.689998f, 4.330566f);
		GL.Vertex3(3.376342f, 7.689998f, 4.289507f);
		GL.Vertex3(3.394011f, 7.689998f, 4.330808f);
		GL.Vertex3(3.361405f, 7.689998f, 4.330497f);
		GL.Color(new Color(0.284167f, 0.231186f, 0.183023f, 1f));
		GL.Vertex3(3.060698f, 7.689998f, 4.165687f);
		GL.Vertex3(3.048905f, 7.689998f, 4.113415f);
		GL.Vertex3(3.07227f, 7.689998f, 4.163947f);
		GL.Vertex3(3.046939f, 7.689998f, 4.167931f);
		GL.Color(new Color(0.188235f, 0.164706f, 0.145098f, 1f));
		GL.Vertex3(2.820845f, 0.640843f, 3.000059f);
		GL.Vertex3(2.806602f, 0.640843f, 3.865999f);
		GL.Vertex3(3.593331f, 0.640843f, 3.000102f);
		GL.Vertex3(3.612114f, 0.640843f, 3.865956f);
		// Repeated vertices chain the black strokes into connected paths. The final four segments
		// close into a loop because the vertex at 155 matches the one at 148.
		GL.Color(new Color(0f, 0f, 0f, 1f));
		GL.Vertex3(2.861934f, 0.227878f, 3.000055f);
		GL.Vertex3(2.848182f, 0.227878f, 3.866003f);
		GL.Vertex3(2.848182f, 0.227878f, 3.866003f);
		GL.Vertex3(3.637964f, 0.227878f, 3.186241f);
		GL.Vertex3(3.634646f, 0.227878f, 3.000102f);
		GL.Vertex3(3.653469f, 0.227878f, 3.865955f);
		GL.Vertex3(3.653469f, 0.227878f, 3.865955f);
		GL.Vertex3(2.859758f, 0.227878f, 3.213698f);
		GL.Vertex3(3.633997f, 0.394822f, 4.910927f);
		GL.Vertex3(3.599011f, 0.394822f, 4.810927f);
		GL.Vertex3(3.599011f, 0.394822f, 4.810927f);
		GL.Vertex3(2.884758f, 0.394822f, 4.787134f);
		GL.Vertex3(2.884758f, 0.394822f, 4.787134f);
		GL.Vertex3(2.849772f, 0.394822f, 4.910927f);
		GL.Vertex3(3.560015f, 0.380814f, 4.740626f);
		GL.Vertex3(3.539703f, 0.380814f, 4.857476f);
		GL.Vertex3(3.539703f, 0.380814f, 4.857476f);
		GL.Vertex3(3.446291f, 0.326425f, 4.846868f);
		GL.Vertex3(3.446291f, 0.326425f, 4.846868f);
		GL.Vertex3(3.451584f, 0.326425f, 4.752674f);
		GL.Vertex3(2.984542f, 0.45412f, 4.470282f);
		GL.Vertex3(3.061548f, 0.37837f, 4.447855f);
		GL.Vertex3(3.061548f, 0.37837f, 4.447855f);
		GL.Vertex3(3.073722f, 0.37837f, 4.844421f);
		GL.Vertex3(3.073722f, 0.37837f, 4.844421f);
		GL.Vertex3(2.985614f, 0.45412f, 4.852369f);
		GL.Vertex3(2.985614f, 0.45412f, 4.852369f);
		GL.Vertex3(2.984542f, 0.45412f, 4.470282f);
		// GL.End closes the single batch that GL.Begin opened at 40.
		GL.End();
	}
}
