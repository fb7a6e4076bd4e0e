// Engine stand-in: sound sources and filters as state. A source plays for its clip's length, or
// until Stop when it loops; nothing is heard.
using System;

namespace UnityEngine {
	public class AudioSource : Behaviour, IEngineTick {
		internal AudioSource() {
		}

		private bool playing, paused;
		private AudioClip sourceClip;
		internal float playTime;

		/// <summary>Giving the source another clip stops it.</summary>
		public AudioClip clip {
			get { return sourceClip; }
			set {
				if (value != sourceClip) {
					Stop();
				}
				sourceClip = value;
			}
		}

		public bool loop { get; set; }

		public float pitch { get; set; } = 1f;

		private float sourceVolume = 1f;

		/// <summary>Kept within 0 to 1.</summary>
		public float volume {
			get { return sourceVolume; }
			set { sourceVolume = Mathf.Clamp01(value); }
		}

		public bool isPlaying {
			get { return playing && !paused; }
		}

		/// <summary>Plays the clip from its start; a paused source resumes where it was paused.</summary>
		public void Play() {
			if (paused && clip != null) {
				paused = false;
				return;
			}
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
		internal AudioListener() {
		}

		public static float volume { get; set; } = 1f;

		/// <summary>Nothing is mixed, so the output is silence.</summary>
		public static void GetOutputData(float[] samples, int channel) {
			Array.Clear(samples, 0, samples.Length);
		}
	}

	public class AudioHighPassFilter : Behaviour {
		internal AudioHighPassFilter() {
		}

		public float cutoffFrequency { get; set; } = 5000f;
	}

	public class AudioReverbFilter : Behaviour {
		internal AudioReverbFilter() {
		}

		public float dryLevel { get; set; }

		public float reverbLevel { get; set; }
	}
}
