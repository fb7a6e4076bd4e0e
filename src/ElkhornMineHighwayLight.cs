/*
 * Drives this object's light intensity from the base value. A slow 32-sample noise waver, scaled
 * by 0.2, is subtracted from it. A fast two-sample flicker, scaled by 0.1 and gated by a sparse
 * noise curve, is added.
 */
using UnityEngine;

public class ElkhornMineHighwayLight : MonoBehaviour
{
	public float intensity;

	protected Noise1 waver;
	protected Noise1 flicker;
	protected Noise1 flickerNoise;

	public void Start()
	{
		waver = new Noise1(32);

		flicker = new Noise1(2);
		flicker.samples[0] = 0f;
		flicker.samples[1] = 1f;

		flickerNoise = new Noise1(32);

		// Zeroes each sample with probability 0.75, leaving about a quarter nonzero.
		for(int i = 0; i < 32; ++i)
		{
			if(Random.value > .25)
			{
				flickerNoise.samples[i] = 0f;
			}
		}
	}

	public void Update()
	{
		light.intensity = intensity - waver.Cosine(Time.time * .01f) * .2f + flicker.Linear(Time.time * 10f) * flickerNoise.Cosine(Time.time * .05f) * .1f;
	}
}
