// Engine stand-in: named animation states whose time advances while they play; no pose is computed.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Animation : Behaviour, IEnumerable, IEngineTick {
		internal readonly List<AnimationState> states = new List<AnimationState>();

		public bool playAutomatically { get; set; } = true;

		/// <summary>The state of that name, or null.</summary>
		public AnimationState this[string name] {
			get { return states.Find(s => s.name == name); }
		}

		internal AnimationState AddClip(string name, float length) {
			AnimationState s = new AnimationState(name, length);
			states.Add(s);
			return s;
		}

		public IEnumerator GetEnumerator() {
			return states.ToArray().GetEnumerator();
		}

		/// <summary>Plays the first state.</summary>
		public bool Play() {
			return states.Count > 0 && Play(states[0].name);
		}

		/// <summary>Plays the state from where it is, at full weight, stopping the others in its layer.</summary>
		public bool Play(string animation) {
			AnimationState state = this[animation];
			if (state == null) {
				return false;
			}
			foreach (AnimationState s in states) {
				if (s != state && s.layer == state.layer) {
					s.enabled = false;
				}
			}
			state.enabled = true;
			state.weight = 1f;
			return true;
		}

		public void Stop() {
			foreach (AnimationState s in states) {
				s.enabled = false;
				s.time = 0f;
			}
		}

		public void Rewind() {
			foreach (AnimationState s in states) {
				s.time = 0f;
			}
		}

		public void Sample() {
		}

		/// <summary>Keeps the states of a layer at one normalized time.</summary>
		public void SyncLayer(int layer) {
			AnimationState lead = states.Find(s => s.layer == layer && s.enabled);
			if (lead != null) {
				foreach (AnimationState s in states) {
					if (s.layer == layer) {
						s.normalizedTime = lead.normalizedTime;
					}
				}
			}
		}

		void IEngineTick.EngineUpdate(float deltaTime) {
			if (!enabled) {
				return;
			}
			foreach (AnimationState s in states) {
				if (!s.enabled) {
					continue;
				}
				s.time += deltaTime * s.speed;
				if (s.wrapMode != WrapMode.Loop && s.length > 0f && s.time >= s.length && s.speed > 0f) {
					s.time = s.length;
					s.enabled = false;
				}
			}
		}
	}

	public sealed class AnimationState {
		internal AnimationState(string name, float length) {
			this.name = name;
			this.length = length;
		}

		internal AnimationState Copy() {
			return (AnimationState)MemberwiseClone();
		}

		public string name { get; set; }

		public float length { get; private set; }

		public bool enabled { get; set; }

		public int layer { get; set; }

		public float speed { get; set; } = 1f;

		public float time { get; set; }

		public float weight { get; set; }

		public WrapMode wrapMode { get; set; }

		public float normalizedTime {
			get { return length > 0f ? time / length : 0f; }
			set { time = value * length; }
		}

		public float normalizedSpeed {
			get { return length > 0f ? speed / length : 0f; }
			set { speed = value * length; }
		}
	}

	public sealed class AnimationEvent {
		public string stringParameter { get; set; }
	}
}
