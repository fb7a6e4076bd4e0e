// Engine stand-in: sound sources and filters as state. A source plays for its clip's length, or
// until Stop when it loops; nothing is heard.
using System;

namespace UnityEngine {
	public class AudioSource : Behaviour, IEngineTick {
		private bool playing, paused;
		internal float playTime;

		public AudioClip clip { get; set; }

		public bool loop { get; set; }

		public float pitch { get; set; } = 1f;

		public float volume { get; set; } = 1f;

		public bool isPlaying {
			get { return playing && !paused; }
		}

		public void Play() {
			playing = clip != null;
			paused = false;
			playTime = 0f;
		}

		public void Pause() {
			paused = playing;
		}

		public void Stop() {
			playing = false;
			paused = false;
			playTime = 0f;
		}

		void IEngineTick.EngineUpdate(float deltaTime) {
			if (!playing || paused || !enabled) {
				return;
			}
			playTime += deltaTime * Math.Abs(pitch);
			if (playTime >= clip.length) {
				if (loop) {
					playTime %= clip.length;
				} else {
					Stop();
				}
			}
		}
	}

	public class AudioListener : Behaviour {
		public static float volume { get; set; } = 1f;

		/// <summary>Nothing is mixed, so the output is silence.</summary>
		public static void GetOutputData(float[] samples, int channel) {
			Array.Clear(samples, 0, samples.Length);
		}
	}

	public class AudioHighPassFilter : Behaviour {
		public float cutoffFrequency { get; set; } = 5000f;
	}

	public class AudioReverbFilter : Behaviour {
		public float dryLevel { get; set; }

		public float reverbLevel { get; set; }
	}
}
