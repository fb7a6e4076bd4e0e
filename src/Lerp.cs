/*
 * Static blends between a and b. The input v is shifted by bias, divided by scale, clamped to 0..1
 * and shaped by a curve before the linear mix; for example, Linear(0, 10, 3, bias 1, scale 4)
 * gives (3-1)/4 = 0.5 and returns 5.
 */
using UnityEngine;

public class Lerp {
	public static float Linear ( float a, float b, float v, float bias=0f, float scale=1f ) {
		v = Mathf.Clamp01( (v - bias) / scale );

		v = a * (1 - v) + b * v;

		return v;
	}

	public static float EaseIn (float a, float b, float v, float bias=0f, float scale=1f) {
		v = Mathf.Clamp01( (v - bias) / scale );

		// cos(t·π/2 − π/2) equals sin(t·π/2), which rises steeply first and flattens near b.
		v = Mathf.Cos( v * Mathf.PI * 0.5f - Mathf.PI * 0.5f );

		v = a * (1 - v) + b * v;

		return v;
	}

	public static float EaseOut (float a, float b, float v, float bias=0f, float scale=1f) {
		v = Mathf.Clamp01( (v - bias) / scale );

		v = 1 - Mathf.Cos( v * Mathf.PI * 0.5f );

		v = a * (1 - v) + b * v;

		return v;
	}

	public static float EaseInOut (float a, float b, float v, float bias=0f, float scale=1f) {
		v = Mathf.Clamp01( (v - bias) / scale );

		// Half-cosine S curve: 0 at t=0, 0.5 at t=0.5, 1 at t=1.
		v = 0.5f - Mathf.Cos( v * Mathf.PI ) * 0.5f;

		v = a * (1 - v) + b * v;

		return v;
	}
}
