/*
 * Each frame, jitters the truck body along local z from a two-sample noise, and drives the
 * hazards' _Albedo from a four-sample noise with one high sample.
 */
using UnityEngine;

public class HardTimesWreckTruck: MonoBehaviour {
	public Transform body;
	public Transform hazards;
	protected Noise1 engine;
	protected Noise1 blink;

	public void Start(){
		this.engine = new Noise1(2);
		this.engine.samples[0] = 0;
		this.engine.samples[1] = 1;
		this.blink = new Noise1(4);
		this.blink.samples[0] = 1;
		this.blink.samples[1] = 0;
		this.blink.samples[2] = 0;
		this.blink.samples[3] = 0;
	}
	
	public void Update(){
		// Multiplying by 2 and subtracting 1 centres the noise on zero before scaling it to a
		// small offset.
		var vibrate = (this.engine.Linear(Time.time * 8) * 2 - 1) * 0.015f;
		this.body.localPosition = new Vector3(0, 0, vibrate);
		this.hazards.renderer.material.SetFloat("_Albedo", this.blink.Cosine(Time.time));
	}
}
