/*
 * Shakes the truck's four parts together each frame by one shared offset along local z, using a
 * noise seeded in Start.
 */
using UnityEngine;

public class ElkhornValleyOutroTruck: MonoBehaviour {
	/*
	 * Public members
	 */
	public Transform body;
	public Transform glow;
	public Transform lines;
	public Transform headlights;
	
	/*
	 * Protected members
	 */
	protected Noise1 noise1;
	
	/*
	 * Unity methods
	 */
	public void Start() {
		noise1 = new Noise1(2);
		noise1.samples[0] = 0.0f;
		noise1.samples[1] = 1.0f;
	}
	
	public void Update() {
		// A noise value v becomes (v*2-1)*0.015, so v = 0.75 gives 0.0075.
		float shakeX = (noise1.Linear(Time.time * 8.0f) * 2.0f - 1.0f) * 0.015f;
		
		body.localPosition = new Vector3(0, 0, shakeX);
		glow.localPosition = new Vector3(0, 0, shakeX);
		lines.localPosition = new Vector3(0, 0, shakeX);
		headlights.localPosition = new Vector3(0, 0, shakeX);
	}
}
