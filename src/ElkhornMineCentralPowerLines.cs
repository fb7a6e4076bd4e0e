/*
 * Draws a fixed pattern of six straight white strands with Unity's immediate-mode GL calls. It
 * also reports two corner points for that pattern. Each strand is a run of short segments whose
 * alpha fades from 0 up to 1 and back to 0 every four units of length. The strands lie on two
 * diagonals with a slope of about 1.732 and on one horizontal line at y = -0.9, and a four-unit
 * gap splits each line near the middle. GetMinPoint and GetMaxPoint return constants taken from
 * the extreme drawn coordinates, while OnDrawLines emits every vertex between one GL.Begin and
 * GL.End. No state is kept and nothing is computed, so changing any vertex means checking the
 * corner constants by hand.
 */
using UnityEngine;

/// <summary>
/// Supplies geometry to the Line base through three overrides and holds no fields. Every value it
/// returns or draws is a literal, so each call gives the same result.
/// </summary>
public class ElkhornMineCentralPowerLines : Line {
	/// <summary>
	/// The y of -9.110254 is the bottom end shared by both diagonals, and the z of 2.1 is the depth
	/// of every fully opaque point. The x of 10 is the right end of the horizontal run.
	/// </summary>
	public override Vector3 GetMinPoint()	{	return new Vector3(10, -9.110254f, 2.1f);	}
	/// <summary>
	/// The y of 8.210255 is the top end shared by both diagonals. The z of 2.211583 is the single
	/// highest depth, reached near the top of the upper-left strand. The x of -10 is the left end
	/// of the horizontal run.
	/// </summary>
	public override Vector3 GetMaxPoint()	{	return new Vector3(-10, 8.210255f, 2.211583f);	}

	/// <summary>
	/// Emits 192 segments as six strands of 32 segments each, giving 384 vertex calls. Every strand
	/// starts and ends at alpha 0 and passes through alpha 1 twice. It is built from four half-runs
	/// of eight segments, each half-run covering 2 units of length.
	/// </summary>
	public override void OnDrawLines() {
		// GL.LINES takes vertices in pairs, and each pair is a separate segment with no joining. A
		// continuous strand is therefore written by repeating each interior point, so that it ends
		// one segment and starts the next. A point written only once leaves a break, which is how
		// the strands are kept apart.
		GL.Begin(GL.LINES);
		// GL.Color sets the color for all following vertices until the next call, so it must come
		// before the vertex it is meant for. Each color here precedes a new point, and both copies
		// of that point take it, so the two segments meeting there agree at the joint.
		GL.Color(new Color(1f,1f,1f,0f));
		// The first strand runs down and to the left from (5.779422, 8.210255) to (1.779423,
		// 1.282051). Each step of 1 in x drops y by about 1.732, so one half-run from alpha 0 to
		// alpha 1 spans 1 in x and 1.732 in y, a length of sqrt(1 + 3) = 2.
		GL.Vertex3(5.779422f, 8.210255f, 2.2f);
		// The alpha ladder is 0, 0.046, 0.163, 0.322, 0.499, 0.676, 0.835, 0.953, 1. Values the
		// same distance from the middle sum to about 1 (0.163 + 0.835 = 0.998), so the rise is
		// symmetric: slow at both ends and fastest near 0.5. The fall replays the same ladder in
		// reverse.
		GL.Color(new Color(1f,1f,1f,0.04617505f));
		GL.Vertex3(5.640258f, 7.969214f, 2.194283f);
		// For most points, z follows alpha as roughly 2.2 - 0.1 × alpha. For example, 2.2 - 0.0046
		// = 2.1954 against 2.194283 here. Transparent points sit at z 2.2 and opaque ones at z
		// 2.1.
		GL.Vertex3(5.640258f, 7.969214f, 2.194283f);
		GL.Color(new Color(1f,1f,1f,0.1635339f));
		GL.Vertex3(5.513235f, 7.749205f, 2.182288f);
		GL.Vertex3(5.513235f, 7.749205f, 2.182288f);
		GL.Color(new Color(1f,1f,1f,0.3221258f));
		GL.Vertex3(5.394307f, 7.543215f, 2.166185f);
		GL.Vertex3(5.394307f, 7.543215f, 2.166185f);
		GL.Color(new Color(1f,1f,1f,0.4990861f));
		GL.Vertex3(5.279425f, 7.344234f, 2.148145f);
		GL.Vertex3(5.279425f, 7.344234f, 2.148145f);
		GL.Color(new Color(1f,1f,1f,0.6761206f));
		GL.Vertex3(5.164543f, 7.145253f, 2.130337f);
		GL.Vertex3(5.164543f, 7.145253f, 2.130337f);
		GL.Color(new Color(1f,1f,1f,0.8349982f));
		GL.Vertex3(5.045614f, 6.939261f, 2.11493f);
		GL.Vertex3(5.045614f, 6.939261f, 2.11493f);
		GL.Color(new Color(1f,1f,1f,0.9529594f));
		GL.Vertex3(4.918589f, 6.719248f, 2.104095f);
		GL.Vertex3(4.918589f, 6.719248f, 2.104095f);
		GL.Color(new Color(1f,1f,1f,1f));
		// This is the first opaque point, with alpha 1 at z 2.1, one half-run below the start (1
		// less in x, 1.732 less in y). From here the ladder runs back down to 0 at (3.779423,
		// 4.746153).
		GL.Vertex3(4.779423f, 6.478204f, 2.1f);
		GL.Vertex3(4.779423f, 6.478204f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(4.640256f, 6.23716f, 2.104297f);
		GL.Vertex3(4.640256f, 6.23716f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(4.513232f, 6.017148f, 2.115625f);
		GL.Vertex3(4.513232f, 6.017148f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(4.394304f, 5.811158f, 2.131641f);
		GL.Vertex3(4.394304f, 5.811158f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(4.279423f, 5.612178f, 2.15f);
		GL.Vertex3(4.279423f, 5.612178f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(4.164542f, 5.413198f, 2.16836f);
		GL.Vertex3(4.164542f, 5.413198f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(4.045613f, 5.207208f, 2.184375f);
		GL.Vertex3(4.045613f, 5.207208f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(3.918589f, 4.987196f, 2.195704f);
		GL.Vertex3(3.918589f, 4.987196f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0f));
		// Alpha returns to 0 in mid-strand. Because this point is repeated, the line continues
		// through it, and the strand shows two bright bands with a fade between them.
		GL.Vertex3(3.779423f, 4.746153f, 2.2f);
		GL.Vertex3(3.779423f, 4.746153f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(3.640256f, 4.505109f, 2.195704f);
		GL.Vertex3(3.640256f, 4.505109f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(3.513232f, 4.285098f, 2.184375f);
		GL.Vertex3(3.513232f, 4.285098f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(3.394304f, 4.079107f, 2.16836f);
		GL.Vertex3(3.394304f, 4.079107f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(3.279423f, 3.880127f, 2.15f);
		GL.Vertex3(3.279423f, 3.880127f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(3.164542f, 3.681147f, 2.131641f);
		GL.Vertex3(3.164542f, 3.681147f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(3.045613f, 3.475157f, 2.115625f);
		GL.Vertex3(3.045613f, 3.475157f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(2.918589f, 3.255145f, 2.104297f);
		GL.Vertex3(2.918589f, 3.255145f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,1f));
		GL.Vertex3(2.779423f, 3.014102f, 2.1f);
		GL.Vertex3(2.779423f, 3.014102f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(2.640256f, 2.773058f, 2.104297f);
		GL.Vertex3(2.640256f, 2.773058f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(2.513232f, 2.553046f, 2.115625f);
		GL.Vertex3(2.513232f, 2.553046f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(2.394304f, 2.347056f, 2.131641f);
		GL.Vertex3(2.394304f, 2.347056f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(2.279423f, 2.148076f, 2.15f);
		GL.Vertex3(2.279423f, 2.148076f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(2.164542f, 1.949097f, 2.16836f);
		GL.Vertex3(2.164542f, 1.949097f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(2.045613f, 1.743106f, 2.184375f);
		GL.Vertex3(2.045613f, 1.743106f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(1.918589f, 1.523094f, 2.195704f);
		GL.Vertex3(1.918589f, 1.523094f, 2.195704f);
		// This alpha-0 color also applies to the first vertex of the next strand, because no
		// GL.Color comes before that vertex. That is correct only because every strand both ends
		// and begins at alpha 0. Reordering the strands, or ending one on another alpha, would
		// hand that color to the next strand's start.
		GL.Color(new Color(1f,1f,1f,0f));
		GL.Vertex3(1.779423f, 1.282051f, 2.2f);
		// The point is not a repeat of (1.779423, 1.282051), so no segment joins them. The jump is
		// (-2, -3.464), which has the same slope, leaving a four-unit gap on the same diagonal.
		// The second strand then runs on down to (-4.220577, -9.110254).
		GL.Vertex3(-0.2205771f, -2.182051f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(-0.3597439f, -2.423095f, 2.195704f);
		GL.Vertex3(-0.3597439f, -2.423095f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(-0.4867668f, -2.643106f, 2.184375f);
		GL.Vertex3(-0.4867668f, -2.643106f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(-0.6056963f, -2.849097f, 2.16836f);
		GL.Vertex3(-0.6056963f, -2.849097f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(-0.7205767f, -3.048076f, 2.15f);
		GL.Vertex3(-0.7205767f, -3.048076f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(-0.8354575f, -3.247056f, 2.131641f);
		GL.Vertex3(-0.8354575f, -3.247056f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(-0.9543865f, -3.453047f, 2.115625f);
		GL.Vertex3(-0.9543865f, -3.453047f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(-1.081411f, -3.673059f, 2.104297f);
		GL.Vertex3(-1.081411f, -3.673059f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,1f));
		// This is the opaque point of the second strand's first half-run, placed 2 units of length
		// past its transparent start, the same as in the first strand.
		GL.Vertex3(-1.220577f, -3.914102f, 2.1f);
		GL.Vertex3(-1.220577f, -3.914102f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(-1.359743f, -4.155145f, 2.104297f);
		GL.Vertex3(-1.359743f, -4.155145f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(-1.486767f, -4.375157f, 2.115625f);
		GL.Vertex3(-1.486767f, -4.375157f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(-1.605696f, -4.581147f, 2.131641f);
		GL.Vertex3(-1.605696f, -4.581147f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(-1.720577f, -4.780127f, 2.15f);
		GL.Vertex3(-1.720577f, -4.780127f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(-1.835458f, -4.979107f, 2.16836f);
		GL.Vertex3(-1.835458f, -4.979107f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(-1.954387f, -5.185097f, 2.184375f);
		GL.Vertex3(-1.954387f, -5.185097f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(-2.08141f, -5.405109f, 2.195704f);
		GL.Vertex3(-2.08141f, -5.405109f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0f));
		// This transparent midpoint at z 2.2 is repeated like any interior point, so the second
		// strand stays continuous through its fade.
		GL.Vertex3(-2.220577f, -5.646152f, 2.2f);
		GL.Vertex3(-2.220577f, -5.646152f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(-2.359744f, -5.887196f, 2.195704f);
		GL.Vertex3(-2.359744f, -5.887196f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(-2.486767f, -6.107208f, 2.184375f);
		GL.Vertex3(-2.486767f, -6.107208f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(-2.605696f, -6.313198f, 2.16836f);
		GL.Vertex3(-2.605696f, -6.313198f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(-2.720577f, -6.512178f, 2.15f);
		GL.Vertex3(-2.720577f, -6.512178f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(-2.835458f, -6.711158f, 2.131641f);
		GL.Vertex3(-2.835458f, -6.711158f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(-2.954387f, -6.917148f, 2.115625f);
		GL.Vertex3(-2.954387f, -6.917148f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.9529594f));
		GL.Vertex3(-3.08141f, -7.13716f, 2.104297f);
		GL.Vertex3(-3.08141f, -7.13716f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,1f));
		GL.Vertex3(-3.220577f, -7.378203f, 2.1f);
		GL.Vertex3(-3.220577f, -7.378203f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529594f));
		GL.Vertex3(-3.359744f, -7.619247f, 2.104094f);
		GL.Vertex3(-3.359744f, -7.619247f, 2.104094f);
		GL.Color(new Color(1f,1f,1f,0.8349982f));
		GL.Vertex3(-3.486768f, -7.839261f, 2.114929f);
		GL.Vertex3(-3.486768f, -7.839261f, 2.114929f);
		GL.Color(new Color(1f,1f,1f,0.6761206f));
		GL.Vertex3(-3.605698f, -8.045253f, 2.130336f);
		GL.Vertex3(-3.605698f, -8.045253f, 2.130336f);
		GL.Color(new Color(1f,1f,1f,0.4990861f));
		GL.Vertex3(-3.72058f, -8.244234f, 2.148145f);
		GL.Vertex3(-3.72058f, -8.244234f, 2.148145f);
		GL.Color(new Color(1f,1f,1f,0.3221251f));
		GL.Vertex3(-3.835461f, -8.443214f, 2.166185f);
		GL.Vertex3(-3.835461f, -8.443214f, 2.166185f);
		GL.Color(new Color(1f,1f,1f,0.1635339f));
		GL.Vertex3(-3.95439f, -8.649204f, 2.182288f);
		GL.Vertex3(-3.95439f, -8.649204f, 2.182288f);
		GL.Color(new Color(1f,1f,1f,0.04617505f));
		GL.Vertex3(-4.081412f, -8.869214f, 2.194283f);
		GL.Vertex3(-4.081412f, -8.869214f, 2.194283f);
		GL.Color(new Color(1f,1f,1f,0f));
		// This bottom end gives the y of -9.110254 that GetMinPoint returns. The next vertex
		// starts a new pair rather than repeating it, which ends this diagonal.
		GL.Vertex3(-4.220577f, -9.110254f, 2.2f);
		// The third strand mirrors the second across x = 0, with the same y and z and negated x,
		// walked in the opposite direction. It climbs from (4.220577, -9.110254) to (0.220577,
		// -2.182051). Together with the fourth strand it forms the second diagonal.
		GL.Vertex3(4.220577f, -9.110254f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04617505f));
		GL.Vertex3(4.081412f, -8.869214f, 2.194283f);
		GL.Vertex3(4.081412f, -8.869214f, 2.194283f);
		GL.Color(new Color(1f,1f,1f,0.1635339f));
		GL.Vertex3(3.954389f, -8.649204f, 2.182288f);
		GL.Vertex3(3.954389f, -8.649204f, 2.182288f);
		GL.Color(new Color(1f,1f,1f,0.3221251f));
		GL.Vertex3(3.835461f, -8.443214f, 2.166185f);
		GL.Vertex3(3.835461f, -8.443214f, 2.166185f);
		GL.Color(new Color(1f,1f,1f,0.4990861f));
		GL.Vertex3(3.720579f, -8.244234f, 2.148145f);
		GL.Vertex3(3.720579f, -8.244234f, 2.148145f);
		GL.Color(new Color(1f,1f,1f,0.6761206f));
		GL.Vertex3(3.605697f, -8.045253f, 2.130337f);
		GL.Vertex3(3.605697f, -8.045253f, 2.130337f);
		GL.Color(new Color(1f,1f,1f,0.8349982f));
		GL.Vertex3(3.486768f, -7.839261f, 2.11493f);
		GL.Vertex3(3.486768f, -7.839261f, 2.11493f);
		GL.Color(new Color(1f,1f,1f,0.9529594f));
		GL.Vertex3(3.359743f, -7.619247f, 2.104095f);
		GL.Vertex3(3.359743f, -7.619247f, 2.104095f);
		GL.Color(new Color(1f,1f,1f,1f));
		// This is the opaque point of the third strand's first half-run, at x 3.220577, mirroring
		// the second strand's -3.220577.
		GL.Vertex3(3.220577f, -7.378203f, 2.1f);
		GL.Vertex3(3.220577f, -7.378203f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(3.08141f, -7.13716f, 2.104297f);
		GL.Vertex3(3.08141f, -7.13716f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(2.954387f, -6.917148f, 2.115625f);
		GL.Vertex3(2.954387f, -6.917148f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(2.835458f, -6.711158f, 2.131641f);
		GL.Vertex3(2.835458f, -6.711158f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(2.720577f, -6.512178f, 2.15f);
		GL.Vertex3(2.720577f, -6.512178f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(2.605696f, -6.313198f, 2.16836f);
		GL.Vertex3(2.605696f, -6.313198f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(2.486767f, -6.107208f, 2.184375f);
		GL.Vertex3(2.486767f, -6.107208f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(2.359743f, -5.887196f, 2.195704f);
		GL.Vertex3(2.359743f, -5.887196f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0f));
		GL.Vertex3(2.220577f, -5.646152f, 2.2f);
		GL.Vertex3(2.220577f, -5.646152f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(2.08141f, -5.405109f, 2.195704f);
		GL.Vertex3(2.08141f, -5.405109f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(1.954387f, -5.185097f, 2.184375f);
		GL.Vertex3(1.954387f, -5.185097f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(1.835458f, -4.979107f, 2.16836f);
		GL.Vertex3(1.835458f, -4.979107f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(1.720577f, -4.780127f, 2.15f);
		GL.Vertex3(1.720577f, -4.780127f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(1.605696f, -4.581147f, 2.131641f);
		GL.Vertex3(1.605696f, -4.581147f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(1.486767f, -4.375157f, 2.115625f);
		GL.Vertex3(1.486767f, -4.375157f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(1.359743f, -4.155145f, 2.104297f);
		GL.Vertex3(1.359743f, -4.155145f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,1f));
		GL.Vertex3(1.220577f, -3.914102f, 2.1f);
		GL.Vertex3(1.220577f, -3.914102f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(1.08141f, -3.673058f, 2.104297f);
		GL.Vertex3(1.08141f, -3.673058f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(0.954387f, -3.453047f, 2.115625f);
		GL.Vertex3(0.954387f, -3.453047f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(0.835458f, -3.247056f, 2.131641f);
		GL.Vertex3(0.835458f, -3.247056f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(0.720577f, -3.048076f, 2.15f);
		GL.Vertex3(0.720577f, -3.048076f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(0.605696f, -2.849097f, 2.16836f);
		GL.Vertex3(0.605696f, -2.849097f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(0.486767f, -2.643106f, 2.184375f);
		GL.Vertex3(0.486767f, -2.643106f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(0.359743f, -2.423094f, 2.195704f);
		GL.Vertex3(0.359743f, -2.423094f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0f));
		GL.Vertex3(0.220577f, -2.182051f, 2.2f);
		// The fourth strand starts four units along the second diagonal from the end of the third,
		// a jump of (-2, +3.464). It mirrors the first strand across x = 0 and runs up to
		// (-5.779422, 8.210255).
		GL.Vertex3(-1.779423f, 1.282051f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(-1.918589f, 1.523095f, 2.195704f);
		GL.Vertex3(-1.918589f, 1.523095f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(-2.045613f, 1.743106f, 2.184375f);
		GL.Vertex3(-2.045613f, 1.743106f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(-2.164542f, 1.949097f, 2.16836f);
		GL.Vertex3(-2.164542f, 1.949097f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(-2.279423f, 2.148076f, 2.15f);
		GL.Vertex3(-2.279423f, 2.148076f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(-2.394304f, 2.347056f, 2.131641f);
		GL.Vertex3(-2.394304f, 2.347056f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(-2.513232f, 2.553047f, 2.115625f);
		GL.Vertex3(-2.513232f, 2.553047f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(-2.640256f, 2.773058f, 2.104297f);
		GL.Vertex3(-2.640256f, 2.773058f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,1f));
		GL.Vertex3(-2.779423f, 3.014102f, 2.1f);
		GL.Vertex3(-2.779423f, 3.014102f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(-2.918589f, 3.255145f, 2.104297f);
		GL.Vertex3(-2.918589f, 3.255145f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(-3.045613f, 3.475157f, 2.115625f);
		GL.Vertex3(-3.045613f, 3.475157f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(-3.164542f, 3.681147f, 2.131641f);
		GL.Vertex3(-3.164542f, 3.681147f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(-3.279423f, 3.880127f, 2.15f);
		GL.Vertex3(-3.279423f, 3.880127f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(-3.394304f, 4.079107f, 2.16836f);
		GL.Vertex3(-3.394304f, 4.079107f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(-3.513232f, 4.285098f, 2.184375f);
		GL.Vertex3(-3.513232f, 4.285098f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.04615018f));
		GL.Vertex3(-3.640256f, 4.50511f, 2.195704f);
		GL.Vertex3(-3.640256f, 4.50511f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0f));
		GL.Vertex3(-3.779423f, 4.746153f, 2.2f);
		GL.Vertex3(-3.779423f, 4.746153f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(-3.918589f, 4.987196f, 2.195704f);
		GL.Vertex3(-3.918589f, 4.987196f, 2.195704f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(-4.045613f, 5.207208f, 2.184375f);
		GL.Vertex3(-4.045613f, 5.207208f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(-4.164542f, 5.413198f, 2.16836f);
		GL.Vertex3(-4.164542f, 5.413198f, 2.16836f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(-4.279423f, 5.612178f, 2.15f);
		GL.Vertex3(-4.279423f, 5.612178f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(-4.394304f, 5.811158f, 2.131641f);
		GL.Vertex3(-4.394304f, 5.811158f, 2.131641f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(-4.513232f, 6.017148f, 2.115625f);
		GL.Vertex3(-4.513232f, 6.017148f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.952959f));
		GL.Vertex3(-4.640256f, 6.237161f, 2.104297f);
		GL.Vertex3(-4.640256f, 6.237161f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,1f));
		GL.Vertex3(-4.779423f, 6.478204f, 2.1f);
		GL.Vertex3(-4.779423f, 6.478204f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529594f));
		// From here to the end of this strand, z no longer follows 2.2 - 0.1 × alpha. Instead it
		// climbs past 2.2 to 2.211583 one point before the end, then returns to 2.2 at alpha 0.
		// That peak is the z that GetMaxPoint returns.
		GL.Vertex3(-4.918589f, 6.719248f, 2.106531f);
		GL.Vertex3(-4.918589f, 6.719248f, 2.106531f);
		GL.Color(new Color(1f,1f,1f,0.8349982f));
		GL.Vertex3(-5.045614f, 6.939261f, 2.123458f);
		GL.Vertex3(-5.045614f, 6.939261f, 2.123458f);
		GL.Color(new Color(1f,1f,1f,0.6761206f));
		GL.Vertex3(-5.164543f, 7.145253f, 2.146175f);
		GL.Vertex3(-5.164543f, 7.145253f, 2.146175f);
		GL.Color(new Color(1f,1f,1f,0.4990861f));
		GL.Vertex3(-5.279425f, 7.344234f, 2.170318f);
		GL.Vertex3(-5.279425f, 7.344234f, 2.170318f);
		GL.Color(new Color(1f,1f,1f,0.3221258f));
		GL.Vertex3(-5.394307f, 7.543215f, 2.192745f);
		GL.Vertex3(-5.394307f, 7.543215f, 2.192745f);
		GL.Color(new Color(1f,1f,1f,0.1635339f));
		GL.Vertex3(-5.513479f, 7.749627f, 2.207873f);
		GL.Vertex3(-5.513479f, 7.749627f, 2.207873f);
		GL.Color(new Color(1f,1f,1f,0.04617524f));
		GL.Vertex3(-5.640258f, 7.969214f, 2.211583f);
		GL.Vertex3(-5.640258f, 7.969214f, 2.211583f);
		GL.Color(new Color(1f,1f,1f,0f));
		GL.Vertex3(-5.779422f, 8.210255f, 2.2f);
		// The fifth strand is horizontal at y -0.9, running from x -2 to -10. With no change in y,
		// each half-run is exactly 2 units of x: opaque at -4 and -8, transparent at -2, -6 and
		// -10.
		GL.Vertex3(-2f, -0.9f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		// The x steps within a half-run are uneven: 0.278333, 0.254048, 0.237857 and 0.229762,
		// then the same in reverse. The first four sum to 1.0, so eight steps fill 2 units. The
		// shortest steps sit where each step's alpha change is largest, about 0.177 per step
		// against 0.046 at the ends.
		GL.Vertex3(-2.278333f, -0.9f, 2.195703f);
		GL.Vertex3(-2.278333f, -0.9f, 2.195703f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(-2.532381f, -0.9f, 2.184375f);
		GL.Vertex3(-2.532381f, -0.9f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(-2.770238f, -0.9f, 2.168359f);
		GL.Vertex3(-2.770238f, -0.9f, 2.168359f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(-3f, -0.9f, 2.15f);
		GL.Vertex3(-3f, -0.9f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(-3.229762f, -0.9f, 2.13164f);
		GL.Vertex3(-3.229762f, -0.9f, 2.13164f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(-3.467619f, -0.9f, 2.115625f);
		GL.Vertex3(-3.467619f, -0.9f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(-3.721667f, -0.9f, 2.104297f);
		GL.Vertex3(-3.721667f, -0.9f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,1f));
		GL.Vertex3(-4f, -0.9f, 2.1f);
		GL.Vertex3(-4f, -0.9f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(-4.278333f, -0.9f, 2.104297f);
		GL.Vertex3(-4.278333f, -0.9f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(-4.532381f, -0.9f, 2.115625f);
		GL.Vertex3(-4.532381f, -0.9f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(-4.770238f, -0.9f, 2.13164f);
		GL.Vertex3(-4.770238f, -0.9f, 2.13164f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(-5f, -0.9f, 2.15f);
		GL.Vertex3(-5f, -0.9f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(-5.229762f, -0.9f, 2.168359f);
		GL.Vertex3(-5.229762f, -0.9f, 2.168359f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(-5.467619f, -0.9f, 2.184375f);
		GL.Vertex3(-5.467619f, -0.9f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(-5.721667f, -0.9f, 2.195703f);
		GL.Vertex3(-5.721667f, -0.9f, 2.195703f);
		GL.Color(new Color(1f,1f,1f,0f));
		GL.Vertex3(-6f, -0.9f, 2.2f);
		GL.Vertex3(-6f, -0.9f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(-6.278333f, -0.9f, 2.195703f);
		GL.Vertex3(-6.278333f, -0.9f, 2.195703f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(-6.532381f, -0.9f, 2.184375f);
		GL.Vertex3(-6.532381f, -0.9f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(-6.770238f, -0.9f, 2.168359f);
		GL.Vertex3(-6.770238f, -0.9f, 2.168359f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(-7f, -0.9f, 2.15f);
		GL.Vertex3(-7f, -0.9f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(-7.229762f, -0.9f, 2.13164f);
		GL.Vertex3(-7.229762f, -0.9f, 2.13164f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(-7.467619f, -0.9f, 2.115625f);
		GL.Vertex3(-7.467619f, -0.9f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.9529594f));
		GL.Vertex3(-7.721667f, -0.9f, 2.104297f);
		GL.Vertex3(-7.721667f, -0.9f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,1f));
		GL.Vertex3(-8f, -0.9f, 2.1f);
		GL.Vertex3(-8f, -0.9f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529521f));
		// The last half-run of this strand uses slightly different values. The x steps begin at
		// 0.278373 and z rises only to 2.184494 before reaching 2.2 at x -10, not 2.195703 as in
		// earlier half-runs.
		GL.Vertex3(-8.278373f, -0.9f, 2.102695f);
		GL.Vertex3(-8.278373f, -0.9f, 2.102695f);
		GL.Color(new Color(1f,1f,1f,0.8349854f));
		GL.Vertex3(-8.532517f, -0.9f, 2.110135f);
		GL.Vertex3(-8.532517f, -0.9f, 2.110135f);
		GL.Color(new Color(1f,1f,1f,0.6761572f));
		GL.Vertex3(-8.770494f, -0.9f, 2.121346f);
		GL.Vertex3(-8.770494f, -0.9f, 2.121346f);
		GL.Color(new Color(1f,1f,1f,0.4992215f));
		GL.Vertex3(-9.000365f, -0.9f, 2.13536f);
		GL.Vertex3(-9.000365f, -0.9f, 2.13536f);
		GL.Color(new Color(1f,1f,1f,0.3223412f));
		GL.Vertex3(-9.23019f, -0.9f, 2.151203f);
		GL.Vertex3(-9.23019f, -0.9f, 2.151203f);
		GL.Color(new Color(1f,1f,1f,0.1637257f));
		GL.Vertex3(-9.46803f, -0.9f, 2.167905f);
		GL.Vertex3(-9.46803f, -0.9f, 2.167905f);
		GL.Color(new Color(1f,1f,1f,0.04625154f));
		GL.Vertex3(-9.721946f, -0.9f, 2.184494f);
		GL.Vertex3(-9.721946f, -0.9f, 2.184494f);
		GL.Color(new Color(1f,1f,1f,0f));
		GL.Vertex3(-10f, -0.9f, 2.2f);
		// The sixth strand mirrors the fifth across x = 0, running from x 10 inward to x 2. The
		// gap from -2 to 2 on this line is four units, matching the gaps on both diagonals.
		GL.Vertex3(10f, -0.9f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04625154f));
		GL.Vertex3(9.721947f, -0.9f, 2.184494f);
		GL.Vertex3(9.721947f, -0.9f, 2.184494f);
		GL.Color(new Color(1f,1f,1f,0.1637257f));
		GL.Vertex3(9.468031f, -0.9f, 2.167904f);
		GL.Vertex3(9.468031f, -0.9f, 2.167904f);
		GL.Color(new Color(1f,1f,1f,0.32234f));
		GL.Vertex3(9.230191f, -0.9f, 2.151202f);
		GL.Vertex3(9.230191f, -0.9f, 2.151202f);
		GL.Color(new Color(1f,1f,1f,0.4992215f));
		GL.Vertex3(9.000366f, -0.9f, 2.135359f);
		GL.Vertex3(9.000366f, -0.9f, 2.135359f);
		GL.Color(new Color(1f,1f,1f,0.676156f));
		GL.Vertex3(8.770495f, -0.9f, 2.121346f);
		GL.Vertex3(8.770495f, -0.9f, 2.121346f);
		GL.Color(new Color(1f,1f,1f,0.834984f));
		GL.Vertex3(8.532518f, -0.9f, 2.110135f);
		GL.Vertex3(8.532518f, -0.9f, 2.110135f);
		GL.Color(new Color(1f,1f,1f,0.9529521f));
		GL.Vertex3(8.278374f, -0.9f, 2.102695f);
		GL.Vertex3(8.278374f, -0.9f, 2.102695f);
		GL.Color(new Color(1f,1f,1f,1f));
		GL.Vertex3(8f, -0.9f, 2.1f);
		GL.Vertex3(8f, -0.9f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(7.721667f, -0.9f, 2.104297f);
		GL.Vertex3(7.721667f, -0.9f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(7.467619f, -0.9f, 2.115625f);
		GL.Vertex3(7.467619f, -0.9f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(7.229762f, -0.9f, 2.13164f);
		GL.Vertex3(7.229762f, -0.9f, 2.13164f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(7f, -0.9f, 2.15f);
		GL.Vertex3(7f, -0.9f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(6.770238f, -0.9f, 2.168359f);
		GL.Vertex3(6.770238f, -0.9f, 2.168359f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(6.532381f, -0.9f, 2.184375f);
		GL.Vertex3(6.532381f, -0.9f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(6.278333f, -0.9f, 2.195703f);
		GL.Vertex3(6.278333f, -0.9f, 2.195703f);
		GL.Color(new Color(1f,1f,1f,0f));
		// This transparent point at x 6 is repeated, so the strand continues into its second pair
		// of half-runs, which are opaque at x 4.
		GL.Vertex3(6f, -0.9f, 2.2f);
		GL.Vertex3(6f, -0.9f, 2.2f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(5.721667f, -0.9f, 2.195703f);
		GL.Vertex3(5.721667f, -0.9f, 2.195703f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(5.467619f, -0.9f, 2.184375f);
		GL.Vertex3(5.467619f, -0.9f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(5.229762f, -0.9f, 2.168359f);
		GL.Vertex3(5.229762f, -0.9f, 2.168359f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(5f, -0.9f, 2.15f);
		GL.Vertex3(5f, -0.9f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(4.770238f, -0.9f, 2.13164f);
		GL.Vertex3(4.770238f, -0.9f, 2.13164f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(4.532381f, -0.9f, 2.115625f);
		GL.Vertex3(4.532381f, -0.9f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.952959f));
		GL.Vertex3(4.278333f, -0.9f, 2.104297f);
		GL.Vertex3(4.278333f, -0.9f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,1f));
		GL.Vertex3(4f, -0.9f, 2.1f);
		GL.Vertex3(4f, -0.9f, 2.1f);
		GL.Color(new Color(1f,1f,1f,0.9529579f));
		GL.Vertex3(3.721667f, -0.9f, 2.104297f);
		GL.Vertex3(3.721667f, -0.9f, 2.104297f);
		GL.Color(new Color(1f,1f,1f,0.8349868f));
		GL.Vertex3(3.467619f, -0.9f, 2.115625f);
		GL.Vertex3(3.467619f, -0.9f, 2.115625f);
		GL.Color(new Color(1f,1f,1f,0.6760851f));
		GL.Vertex3(3.229762f, -0.9f, 2.13164f);
		GL.Vertex3(3.229762f, -0.9f, 2.13164f);
		GL.Color(new Color(1f,1f,1f,0.4990194f));
		GL.Vertex3(3f, -0.9f, 2.15f);
		GL.Vertex3(3f, -0.9f, 2.15f);
		GL.Color(new Color(1f,1f,1f,0.3220434f));
		GL.Vertex3(2.770238f, -0.9f, 2.168359f);
		GL.Vertex3(2.770238f, -0.9f, 2.168359f);
		GL.Color(new Color(1f,1f,1f,0.1634687f));
		GL.Vertex3(2.532381f, -0.9f, 2.184375f);
		GL.Vertex3(2.532381f, -0.9f, 2.184375f);
		GL.Color(new Color(1f,1f,1f,0.04615135f));
		GL.Vertex3(2.278333f, -0.9f, 2.195703f);
		GL.Vertex3(2.278333f, -0.9f, 2.195703f);
		GL.Color(new Color(1f,1f,1f,0f));
		// This final vertex closes the last pair, so all 384 vertices belong to a segment.
		// Inserting a single unrepeated point anywhere earlier would shift the pairing of every
		// later vertex.
		GL.Vertex3(2f, -0.9f, 2.2f);
		// GL.End submits everything since GL.Begin. This method sets no material pass or matrix,
		// so the lines draw with whatever GL state is active when it is called.
		GL.End();
	}
}
