/// <summary>
/// Describes one fixed 3D path as a subclass of Line. Two overrides report corner points built from
/// the path's extreme coordinates. OnDrawLines replays a hard-coded vertex list through Unity's
/// immediate-mode GL API. No state is stored, and every call rebuilds the same literal values, so
/// the bounds and the drawing never change at runtime. The drawing emits 192 vertices as 96
/// separate segments, and each segment's end is repeated as the next one's start so they join into
/// one continuous polyline. Editing the path means editing the vertex list and both corner points
/// together, because nothing derives one from the other.
/// </summary>
public class ElkhornMineSpokeDSlopeLines : Line
{
	/// <summary>
	/// Returns a new vector on each call. Its components come from different vertices, not from one
	/// point on the path: -3.985922 is the x of the turning vertex near the start, 8.062406 is the
	/// y of the first vertex, and -0.715037 is the z where the path dips lowest.
	/// </summary>
	public override UnityEngine.Vector3 GetMinPoint()
	{
		return new UnityEngine.Vector3(-3.985922f, 8.062406f, -0.715037f);
	}

	/// <summary>
	/// Also built from different vertices: -16.154036 is the x of the final vertex, 26.430767 is
	/// the y at the crest near the end, and 2.282399 is the z of the first vertex. These values are
	/// literals, so moving a vertex beyond one of them leaves the reported corners out of step with
	/// what is drawn.
	/// </summary>
	public override UnityEngine.Vector3 GetMaxPoint()
	{
		return new UnityEngine.Vector3(-16.154036f, 26.430767f, 2.282399f);
	}

	/// <summary>
	/// Issues a single Begin/End block. GL immediate-mode calls only appear when issued during
	/// rendering with a material pass set, so the caller decides when, and for which camera, this
	/// path is drawn.
	/// </summary>
	public override void OnDrawLines()
	{
		// Mode 1 is GL.LINES, which consumes vertices in pairs and draws each pair as an
		// independent segment. The vertex count must therefore stay even; a lone last vertex would
		// form no segment.
		UnityEngine.GL.Begin(1);
		// Color is state for the vertices that follow, so it sits after Begin and before the first
		// Vertex3. Equal channels of 0.74902 with alpha 1 give one opaque light grey for the whole
		// path.
		UnityEngine.GL.Color(new UnityEngine.Color(0.74902f, 0.74902f, 0.74902f, 1f));
		// Start of the path at (-6.159226, 8.062406, 2.282399), which holds both the lowest y and
		// the highest z of all vertices.
		UnityEngine.GL.Vertex3(-6.159226f, 8.062406f, 2.282399f);
		UnityEngine.GL.Vertex3(-5.800976f, 8.200640f, 2.213386f);
		// From here on, each point appears twice: once to close the previous segment and once to
		// open the next. Dropping one copy shifts the pairing by one, so every later segment would
		// link the wrong points and the line would show gaps.
		UnityEngine.GL.Vertex3(-5.800976f, 8.200640f, 2.213386f);
		UnityEngine.GL.Vertex3(-5.480134f, 8.311549f, 2.152339f);
		UnityEngine.GL.Vertex3(-5.480134f, 8.311549f, 2.152339f);
		UnityEngine.GL.Vertex3(-5.169157f, 8.440482f, 2.091905f);
		UnityEngine.GL.Vertex3(-5.169157f, 8.440482f, 2.091905f);
		UnityEngine.GL.Vertex3(-4.840503f, 8.632790f, 2.024728f);
		UnityEngine.GL.Vertex3(-4.840503f, 8.632790f, 2.024728f);
		UnityEngine.GL.Vertex3(-4.560090f, 8.819183f, 1.983165f);
		UnityEngine.GL.Vertex3(-4.560090f, 8.819183f, 1.983165f);
		UnityEngine.GL.Vertex3(-4.312856f, 9.001681f, 1.958848f);
		UnityEngine.GL.Vertex3(-4.312856f, 9.001681f, 1.958848f);
		UnityEngine.GL.Vertex3(-4.118994f, 9.215888f, 1.918966f);
		UnityEngine.GL.Vertex3(-4.118994f, 9.215888f, 1.918966f);
		UnityEngine.GL.Vertex3(-3.998694f, 9.497408f, 1.830708f);
		UnityEngine.GL.Vertex3(-3.998694f, 9.497408f, 1.830708f);
		// Largest x of the path, -3.985922. Before this vertex, x grows from -6.159226; after it,
		// x only decreases down to the last vertex, so the path curls outward briefly before its
		// long climb.
		UnityEngine.GL.Vertex3(-3.985922f, 9.729621f, 1.726231f);
		UnityEngine.GL.Vertex3(-3.985922f, 9.729621f, 1.726231f);
		UnityEngine.GL.Vertex3(-4.052177f, 9.924503f, 1.615811f);
		UnityEngine.GL.Vertex3(-4.052177f, 9.924503f, 1.615811f);
		UnityEngine.GL.Vertex3(-4.170708f, 10.111450f, 1.508932f);
		UnityEngine.GL.Vertex3(-4.170708f, 10.111450f, 1.508932f);
		UnityEngine.GL.Vertex3(-4.314759f, 10.319856f, 1.415077f);
		UnityEngine.GL.Vertex3(-4.314759f, 10.319856f, 1.415077f);
		UnityEngine.GL.Vertex3(-4.486473f, 10.536050f, 1.347562f);
		UnityEngine.GL.Vertex3(-4.486473f, 10.536050f, 1.347562f);
		UnityEngine.GL.Vertex3(-4.670479f, 10.707501f, 1.314918f);
		UnityEngine.GL.Vertex3(-4.670479f, 10.707501f, 1.314918f);
		UnityEngine.GL.Vertex3(-4.860538f, 10.877739f, 1.292813f);
		UnityEngine.GL.Vertex3(-4.860538f, 10.877739f, 1.292813f);
		UnityEngine.GL.Vertex3(-5.050414f, 11.090290f, 1.256919f);
		UnityEngine.GL.Vertex3(-5.050414f, 11.090290f, 1.256919f);
		UnityEngine.GL.Vertex3(-5.200457f, 11.307003f, 1.206126f);
		UnityEngine.GL.Vertex3(-5.200457f, 11.307003f, 1.206126f);
		UnityEngine.GL.Vertex3(-5.316680f, 11.506993f, 1.154541f);
		UnityEngine.GL.Vertex3(-5.316680f, 11.506993f, 1.154541f);
		UnityEngine.GL.Vertex3(-5.425794f, 11.712687f, 1.110291f);
		UnityEngine.GL.Vertex3(-5.425794f, 11.712687f, 1.110291f);
		UnityEngine.GL.Vertex3(-5.554512f, 11.946508f, 1.081507f);
		UnityEngine.GL.Vertex3(-5.554512f, 11.946508f, 1.081507f);
		UnityEngine.GL.Vertex3(-5.686655f, 12.177572f, 1.083102f);
		UnityEngine.GL.Vertex3(-5.686655f, 12.177572f, 1.083102f);
		UnityEngine.GL.Vertex3(-5.801583f, 12.381664f, 1.108188f);
		UnityEngine.GL.Vertex3(-5.801583f, 12.381664f, 1.108188f);
		UnityEngine.GL.Vertex3(-5.916219f, 12.585870f, 1.132577f);
		UnityEngine.GL.Vertex3(-5.916219f, 12.585870f, 1.132577f);
		UnityEngine.GL.Vertex3(-6.047488f, 12.817274f, 1.132083f);
		UnityEngine.GL.Vertex3(-6.047488f, 12.817274f, 1.132083f);
		UnityEngine.GL.Vertex3(-6.180680f, 13.049393f, 1.096025f);
		UnityEngine.GL.Vertex3(-6.180680f, 13.049393f, 1.096025f);
		UnityEngine.GL.Vertex3(-6.296810f, 13.250377f, 1.040926f);
		UnityEngine.GL.Vertex3(-6.296810f, 13.250377f, 1.040926f);
		UnityEngine.GL.Vertex3(-6.413053f, 13.450925f, 0.982432f);
		UnityEngine.GL.Vertex3(-6.413053f, 13.450925f, 0.982432f);
		UnityEngine.GL.Vertex3(-6.546585f, 13.681735f, 0.936191f);
		UnityEngine.GL.Vertex3(-6.546585f, 13.681735f, 0.936191f);
		UnityEngine.GL.Vertex3(-6.678780f, 13.910702f, 0.917557f);
		UnityEngine.GL.Vertex3(-6.678780f, 13.910702f, 0.917557f);
		UnityEngine.GL.Vertex3(-6.795671f, 14.113164f, 0.917284f);
		UnityEngine.GL.Vertex3(-6.795671f, 14.113164f, 0.917284f);
		UnityEngine.GL.Vertex3(-6.912514f, 14.315542f, 0.916230f);
		UnityEngine.GL.Vertex3(-6.912514f, 14.315542f, 0.916230f);
		UnityEngine.GL.Vertex3(-7.044564f, 14.544259f, 0.895251f);
		UnityEngine.GL.Vertex3(-7.044564f, 14.544259f, 0.895251f);
		UnityEngine.GL.Vertex3(-7.178103f, 14.775557f, 0.847036f);
		UnityEngine.GL.Vertex3(-7.178103f, 14.775557f, 0.847036f);
		UnityEngine.GL.Vertex3(-7.293970f, 14.976244f, 0.786724f);
		UnityEngine.GL.Vertex3(-7.293970f, 14.976244f, 0.786724f);
		UnityEngine.GL.Vertex3(-7.409818f, 15.176899f, 0.726124f);
		UnityEngine.GL.Vertex3(-7.409818f, 15.176899f, 0.726124f);
		UnityEngine.GL.Vertex3(-7.543302f, 15.408098f, 0.677045f);
		UnityEngine.GL.Vertex3(-7.543302f, 15.408098f, 0.677045f);
		UnityEngine.GL.Vertex3(-7.675490f, 15.637055f, 0.655239f);
		UnityEngine.GL.Vertex3(-7.675490f, 15.637055f, 0.655239f);
		UnityEngine.GL.Vertex3(-7.792513f, 15.839746f, 0.653323f);
		UnityEngine.GL.Vertex3(-7.792513f, 15.839746f, 0.653323f);
		UnityEngine.GL.Vertex3(-7.909515f, 16.042398f, 0.651085f);
		UnityEngine.GL.Vertex3(-7.909515f, 16.042398f, 0.651085f);
		UnityEngine.GL.Vertex3(-8.041638f, 16.271242f, 0.628314f);
		UnityEngine.GL.Vertex3(-8.041638f, 16.271242f, 0.628314f);
		UnityEngine.GL.Vertex3(-8.176132f, 16.504192f, 0.577210f);
		UnityEngine.GL.Vertex3(-8.176132f, 16.504192f, 0.577210f);
		UnityEngine.GL.Vertex3(-8.292727f, 16.706142f, 0.514005f);
		UnityEngine.GL.Vertex3(-8.292727f, 16.706142f, 0.514005f);
		UnityEngine.GL.Vertex3(-8.409315f, 16.908080f, 0.450689f);
		UnityEngine.GL.Vertex3(-8.409315f, 16.908080f, 0.450689f);
		UnityEngine.GL.Vertex3(-8.543785f, 17.140987f, 0.399249f);
		UnityEngine.GL.Vertex3(-8.543785f, 17.140987f, 0.399249f);
		UnityEngine.GL.Vertex3(-8.676939f, 17.371616f, 0.375644f);
		UnityEngine.GL.Vertex3(-8.676939f, 17.371616f, 0.375644f);
		UnityEngine.GL.Vertex3(-8.794858f, 17.575857f, 0.372486f);
		UnityEngine.GL.Vertex3(-8.794858f, 17.575857f, 0.372486f);
		UnityEngine.GL.Vertex3(-8.912801f, 17.780140f, 0.369678f);
		UnityEngine.GL.Vertex3(-8.912801f, 17.780140f, 0.369678f);
		UnityEngine.GL.Vertex3(-9.046025f, 18.010893f, 0.347119f);
		UnityEngine.GL.Vertex3(-9.046025f, 18.010893f, 0.347119f);
		UnityEngine.GL.Vertex3(-9.179803f, 18.242603f, 0.297801f);
		UnityEngine.GL.Vertex3(-9.179803f, 18.242603f, 0.297801f);
		UnityEngine.GL.Vertex3(-9.295933f, 18.443747f, 0.237252f);
		UnityEngine.GL.Vertex3(-9.295933f, 18.443747f, 0.237252f);
		UnityEngine.GL.Vertex3(-9.412090f, 18.644938f, 0.177133f);
		UnityEngine.GL.Vertex3(-9.412090f, 18.644938f, 0.177133f);
		UnityEngine.GL.Vertex3(-9.545954f, 18.876793f, 0.129108f);
		UnityEngine.GL.Vertex3(-9.545954f, 18.876793f, 0.129108f);
		UnityEngine.GL.Vertex3(-9.678606f, 19.106552f, 0.108960f);
		UnityEngine.GL.Vertex3(-9.678606f, 19.106552f, 0.108960f);
		// Through the long middle run the steps repeat a near-constant stride. From this vertex to
		// the next, x changes by -0.117394 and y by +0.203333, while z moves only 0.000166. That
		// gives sqrt(0.013781 + 0.041344), about 0.235 units per segment.
		UnityEngine.GL.Vertex3(-9.796010f, 19.309902f, 0.109282f);
		UnityEngine.GL.Vertex3(-9.796010f, 19.309902f, 0.109282f);
		UnityEngine.GL.Vertex3(-9.913404f, 19.513235f, 0.109448f);
		UnityEngine.GL.Vertex3(-9.913404f, 19.513235f, 0.109448f);
		UnityEngine.GL.Vertex3(-10.046025f, 19.742940f, 0.088831f);
		UnityEngine.GL.Vertex3(-10.046025f, 19.742940f, 0.088831f);
		UnityEngine.GL.Vertex3(-10.179889f, 19.974800f, 0.039588f);
		UnityEngine.GL.Vertex3(-10.179889f, 19.974800f, 0.039588f);
		// z crosses zero here, going from 0.039588 to -0.022261. It stays negative for every
		// remaining vertex.
		UnityEngine.GL.Vertex3(-10.295963f, 20.175848f, -0.022261f);
		UnityEngine.GL.Vertex3(-10.295963f, 20.175848f, -0.022261f);
		UnityEngine.GL.Vertex3(-10.412033f, 20.376888f, -0.084190f);
		UnityEngine.GL.Vertex3(-10.412033f, 20.376888f, -0.084190f);
		UnityEngine.GL.Vertex3(-10.545881f, 20.608719f, -0.133669f);
		UnityEngine.GL.Vertex3(-10.545881f, 20.608719f, -0.133669f);
		UnityEngine.GL.Vertex3(-10.678503f, 20.838428f, -0.154983f);
		UnityEngine.GL.Vertex3(-10.678503f, 20.838428f, -0.154983f);
		UnityEngine.GL.Vertex3(-10.795891f, 21.041750f, -0.155838f);
		UnityEngine.GL.Vertex3(-10.795891f, 21.041750f, -0.155838f);
		UnityEngine.GL.Vertex3(-10.913310f, 21.245125f, -0.156212f);
		UnityEngine.GL.Vertex3(-10.913310f, 21.245125f, -0.156212f);
		UnityEngine.GL.Vertex3(-11.046025f, 21.474993f, -0.176079f);
		UnityEngine.GL.Vertex3(-11.046025f, 21.474993f, -0.176079f);
		UnityEngine.GL.Vertex3(-11.179657f, 21.706450f, -0.223193f);
		UnityEngine.GL.Vertex3(-11.179657f, 21.706450f, -0.223193f);
		UnityEngine.GL.Vertex3(-11.295720f, 21.907476f, -0.282112f);
		UnityEngine.GL.Vertex3(-11.295720f, 21.907476f, -0.282112f);
		UnityEngine.GL.Vertex3(-11.411836f, 22.108595f, -0.340143f);
		UnityEngine.GL.Vertex3(-11.411836f, 22.108595f, -0.340143f);
		UnityEngine.GL.Vertex3(-11.545626f, 22.340326f, -0.384595f);
		UnityEngine.GL.Vertex3(-11.545626f, 22.340326f, -0.384595f);
		UnityEngine.GL.Vertex3(-11.678384f, 22.570270f, -0.400519f);
		UnityEngine.GL.Vertex3(-11.678384f, 22.570270f, -0.400519f);
		UnityEngine.GL.Vertex3(-11.795721f, 22.773504f, -0.395812f);
		UnityEngine.GL.Vertex3(-11.795721f, 22.773504f, -0.395812f);
		UnityEngine.GL.Vertex3(-11.913111f, 22.976830f, -0.390116f);
		UnityEngine.GL.Vertex3(-11.913111f, 22.976830f, -0.390116f);
		UnityEngine.GL.Vertex3(-12.046025f, 23.207045f, -0.403071f);
		UnityEngine.GL.Vertex3(-12.046025f, 23.207045f, -0.403071f);
		UnityEngine.GL.Vertex3(-12.179518f, 23.438260f, -0.443155f);
		UnityEngine.GL.Vertex3(-12.179518f, 23.438260f, -0.443155f);
		UnityEngine.GL.Vertex3(-12.295709f, 23.639510f, -0.495750f);
		UnityEngine.GL.Vertex3(-12.295709f, 23.639510f, -0.495750f);
		UnityEngine.GL.Vertex3(-12.411957f, 23.840857f, -0.547092f);
		UnityEngine.GL.Vertex3(-12.411957f, 23.840857f, -0.547092f);
		UnityEngine.GL.Vertex3(-12.545618f, 24.072367f, -0.583418f);
		UnityEngine.GL.Vertex3(-12.545618f, 24.072367f, -0.583418f);
		UnityEngine.GL.Vertex3(-12.676023f, 24.304174f, -0.590543f);
		UnityEngine.GL.Vertex3(-12.676023f, 24.304174f, -0.590543f);
		UnityEngine.GL.Vertex3(-12.789013f, 24.509775f, -0.577247f);
		UnityEngine.GL.Vertex3(-12.789013f, 24.509775f, -0.577247f);
		UnityEngine.GL.Vertex3(-12.905407f, 24.713354f, -0.563187f);
		UnityEngine.GL.Vertex3(-12.905407f, 24.713354f, -0.563187f);
		UnityEngine.GL.Vertex3(-13.046025f, 24.939096f, -0.568016f);
		UnityEngine.GL.Vertex3(-13.046025f, 24.939096f, -0.568016f);
		UnityEngine.GL.Vertex3(-13.185813f, 25.137459f, -0.608581f);
		UnityEngine.GL.Vertex3(-13.185813f, 25.137459f, -0.608581f);
		UnityEngine.GL.Vertex3(-13.316984f, 25.304333f, -0.669079f);
		UnityEngine.GL.Vertex3(-13.316984f, 25.304333f, -0.669079f);
		// Lowest z of the path, -0.715037, which GetMinPoint reports as its z. After this vertex,
		// z rises again and ends at -0.179439.
		UnityEngine.GL.Vertex3(-13.446755f, 25.471457f, -0.715037f);
		UnityEngine.GL.Vertex3(-13.446755f, 25.471457f, -0.715037f);
		UnityEngine.GL.Vertex3(-13.582344f, 25.670567f, -0.711983f);
		UnityEngine.GL.Vertex3(-13.582344f, 25.670567f, -0.711983f);
		UnityEngine.GL.Vertex3(-13.676930f, 25.905151f, -0.639072f);
		UnityEngine.GL.Vertex3(-13.676930f, 25.905151f, -0.639072f);
		UnityEngine.GL.Vertex3(-13.722159f, 26.127007f, -0.523622f);
		UnityEngine.GL.Vertex3(-13.722159f, 26.127007f, -0.523622f);
		UnityEngine.GL.Vertex3(-13.795114f, 26.309828f, -0.400036f);
		UnityEngine.GL.Vertex3(-13.795114f, 26.309828f, -0.400036f);
		UnityEngine.GL.Vertex3(-13.972876f, 26.427309f, -0.302718f);
		UnityEngine.GL.Vertex3(-13.972876f, 26.427309f, -0.302718f);
		// Crest of the path: y peaks at 26.430767, the value GetMaxPoint reports for y. Afterward
		// y falls to 25.473385, then rises slightly to 25.488758 at the last vertex, while x keeps
		// decreasing.
		UnityEngine.GL.Vertex3(-14.219174f, 26.430767f, -0.270062f);
		UnityEngine.GL.Vertex3(-14.219174f, 26.430767f, -0.270062f);
		UnityEngine.GL.Vertex3(-14.433327f, 26.321230f, -0.297949f);
		UnityEngine.GL.Vertex3(-14.433327f, 26.321230f, -0.297949f);
		UnityEngine.GL.Vertex3(-14.646914f, 26.162153f, -0.342484f);
		UnityEngine.GL.Vertex3(-14.646914f, 26.162153f, -0.342484f);
		UnityEngine.GL.Vertex3(-14.891517f, 26.016990f, -0.359770f);
		UnityEngine.GL.Vertex3(-14.891517f, 26.016990f, -0.359770f);
		UnityEngine.GL.Vertex3(-15.224991f, 25.821648f, -0.322217f);
		UnityEngine.GL.Vertex3(-15.224991f, 25.821648f, -0.322217f);
		UnityEngine.GL.Vertex3(-15.515266f, 25.612396f, -0.259626f);
		UnityEngine.GL.Vertex3(-15.515266f, 25.612396f, -0.259626f);
		UnityEngine.GL.Vertex3(-15.809297f, 25.473385f, -0.202025f);
		UnityEngine.GL.Vertex3(-15.809297f, 25.473385f, -0.202025f);
		// Last vertex, written only once because it just ends the final segment. Its x of
		// -16.154036 is the smallest of the path and matches GetMaxPoint's x.
		UnityEngine.GL.Vertex3(-16.154036f, 25.488758f, -0.179439f);
		// Closes the LINES batch opened above. A Begin must be matched by End before another Begin
		// starts, otherwise the pending segments are not submitted as one batch.
		UnityEngine.GL.End();
	}
}
