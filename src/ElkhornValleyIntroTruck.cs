/*
 * Shakes the body, glow and lines along local z every frame by one shared noise-driven offset, so
 * the three parts move together.
 */
using UnityEngine;

public class ElkhornValleyIntroTruck : MonoBehaviour
{
	public Transform body;
	public Transform glow;
	public Transform lines;

	protected Noise1 noise1;

	public void Start ()
	{
		noise1 = new Noise1 (2);
		noise1.samples [0] = 0;
		noise1.samples [1] = 1;
	}

	public void Update ()
	{
		// Maps a noise value v to (2v − 1) × 0.015, e.g. v = 0.5 gives 0 and v = 1 gives 0.015.
		float jitter = (noise1.Linear (Time.time * 8) * 2 - 1) * 0.015f;

		body.localPosition = new Vector3 (0, 0, jitter);
		glow.localPosition = new Vector3 (0, 0, jitter);
		lines.localPosition = new Vector3 (0, 0, jitter);
	}
}
