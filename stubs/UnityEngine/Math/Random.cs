// Engine stand-in: plain random numbers (not the engine's own code).

namespace UnityEngine {
	public static class Random {
		static System.Random s_Rng = new System.Random();

		// 0..1, both ends inclusive.
		public static float value {
			get { return (float)(s_Rng.Next() / (double)(int.MaxValue - 1)); }
		}

		// Both ends inclusive.
		public static float Range(float min, float max) {
			return min + (max - min) * value;
		}

		// min inclusive, max exclusive; returns min when min == max.
		public static int Range(int min, int max) {
			if (min == max) return min;
			if (min < max) return s_Rng.Next(min, max);
			return s_Rng.Next(max + 1, min + 1);
		}
	}
}
