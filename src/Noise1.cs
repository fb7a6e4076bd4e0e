/*
 * One-dimensional value noise over a table of size random values in 0..1. The table wraps at both
 * ends, and x of 1 spans the whole table, so the pattern repeats outside 0..1. Values between
 * cells are blended linearly, by cosine, or cubically.
 */
using UnityEngine;

public class Noise1 {
	public int size;
	public float[] samples;

	public Noise1 ( int size ) {
		this.size = size;
		samples = new float[size];
		for ( int i = 0; i < size; i ++ ) {
			samples[i] = Random.value;
		}
	}

	public float Sample(int x) {
		// Wraps negative indices: with size 8, x of -3 gives 5, and x of -8 gives 8, which the
		// modulo below folds to 0.
		int i = x < 0 ? size - (-x % size) : x % size;
		return samples[i % size];
	}

	public float Linear( float x ) {
		// Flooring picks the cell at or below x * size, including for negative x.
		int i0 = Mathf.FloorToInt(x * size);
		int i1 = i0 + 1;

		return Mathf.Lerp(Sample(i0), Sample(i1), x * size - i0);
	}

	public float Cosine( float x ) {
		int i0 = Mathf.FloorToInt(x * size);
		int i1 = i0 + 1;

		return NoiseUtil.Cosine(Sample(i0), Sample(i1), x * size - i0);
	}

	public float Cubic( float x ) {
		int i0, i1, i2, i3;

		i1 = Mathf.FloorToInt(x * size);
		i0 = i1 - 1;
		i2 = i1 + 1;
		i3 = i2 + 1;

		// The cell before i1 and the two after it supply the four control values; the fraction
		// within the cell is the blend position.
		return NoiseUtil.Cubic(Sample(i0), Sample(i1), Sample(i2), Sample(i3), (x*size - i1));
	}
}
