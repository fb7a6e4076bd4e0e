// Engine stand-in: game time, advanced by the host one frame at a time.
namespace UnityEngine {
	public static class Time {
		private static float scale = 1f;

		public static float time { get; private set; }

		public static float deltaTime { get; internal set; }

		/// <summary>Scales the time that passes each frame; 0 stops it.</summary>
		public static float timeScale {
			get { return scale; }
			set { scale = value; }
		}

		internal static void BeginFrame(float realDelta) {
			deltaTime = realDelta * scale;
			time += deltaTime;
		}

		internal static void Reset() {
			time = 0f;
			deltaTime = 0f;
			scale = 1f;
		}
	}
}
