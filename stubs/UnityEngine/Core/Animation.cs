// Engine stand-in: named animation states whose time advances while they play, layers kept in
// step by SyncLayer at the weighted mean of their speeds; no pose is computed.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Animation : Behaviour, IEnumerable, IEngineTick {
		internal Animation() {
		}

		internal readonly List<AnimationState> states = new List<AnimationState>();
		internal readonly List<int> syncedLayers = new List<int>();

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

		/// <summary>Plays the state from where it is, at full weight, stopping (and rewinding) the others in its layer.</summary>
		public bool Play(string animation) {
			AnimationState state = this[animation];
			if (state == null) {
				return false;
			}
			foreach (AnimationState s in states) {
				if (s != state && s.layer == state.layer) {
					s.enabled = false;
					s.time = 0f;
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

		/// <summary>From now on the enabled states of the layer share one normalized time, advancing at the weighted mean of their normalized speeds.</summary>
		public void SyncLayer(int layer) {
			if (!syncedLayers.Contains(layer)) {
				syncedLayers.Add(layer);
			}
			AnimationState lead = states.Find(s => s.layer == layer && s.enabled);
			if (lead != null) {
				foreach (AnimationState s in states) {
					if (s.layer == layer) {
						s.normalizedTime = lead.normalizedTime;
					}
				}
			}
		}

		/// <summary>The normalized speed of a synced layer: its enabled states' normalized speeds weighted by their weights.</summary>
		private float LayerSpeed(int layer) {
			float sum = 0f, weights = 0f, first = 0f;
			bool any = false;
			foreach (AnimationState s in states) {
				if (s.enabled && s.layer == layer) {
					if (!any) {
						first = s.normalizedSpeed;
						any = true;
					}
					sum += s.weight * s.normalizedSpeed;
					weights += s.weight;
				}
			}
			return weights > 0f ? sum / weights : first;
		}

		void IEngineTick.EngineUpdate(float deltaTime) {
			if (!enabled) {
				return;
			}
			// A synced layer moves as one: its first enabled state leads and the others take its
			// normalized time.
			Dictionary<int, float> layerTimes = new Dictionary<int, float>();
			foreach (int layer in syncedLayers) {
				AnimationState lead = states.Find(s => s.enabled && s.layer == layer);
				if (lead != null) {
					layerTimes[layer] = lead.normalizedTime + LayerSpeed(layer) * deltaTime;
				}
			}
			List<AnimationEvent> passed = new List<AnimationEvent>();
			foreach (AnimationState s in states) {
				if (!s.enabled) {
					continue;
				}
				float before = s.time;
				if (layerTimes.TryGetValue(s.layer, out float normalized)) {
					s.normalizedTime = normalized;
				} else {
					s.time += deltaTime * s.speed;
				}
				// Play from the very start passes the events at time 0 too.
				s.EventsBetween(before == 0f && s.time > 0f ? -1e-6f : before, s.time, passed);
				// A clip that does not loop stops at its end (or its start, played backwards) and
				// is rewound.
				bool ended = s.time > before && s.time >= s.length || s.time < before && s.time <= 0f;
				if (s.wrapMode != WrapMode.Loop && s.length > 0f && ended) {
					s.time = 0f;
					s.enabled = false;
				}
			}
			foreach (AnimationEvent e in passed) {
				Send(e);
			}
		}

		/// <summary>Calls the event's function on the object's scripts, with the event, its string, or nothing, as each takes.</summary>
		private void Send(AnimationEvent e) {
			foreach (MonoBehaviour mb in gameObject.GetComponents<MonoBehaviour>()) {
				System.Reflection.MethodInfo m = Messages.FindMessage(mb.GetType(), e.functionName, 1);
				if (m == null || destroyed) {
					continue;
				}
				System.Reflection.ParameterInfo[] p = m.GetParameters();
				object[] args = p.Length == 0 ? null : new object[] { p[0].ParameterType == typeof(string) ? (object)e.stringParameter : e };
				try {
					m.Invoke(mb, args);
				} catch (System.Exception ex) {
					EngineHost.ReportException(ex);
				}
			}
		}
	}

	public sealed class AnimationState {
		internal AnimationState(string name, float length) {
			this.name = name;
			this.length = length;
		}

		/// <summary>The clip's events: each calls its function when play passes its time.</summary>
		internal readonly List<AnimationEvent> events = new List<AnimationEvent>();

		internal AnimationState Copy() {
			return (AnimationState)MemberwiseClone();
		}

		/// <summary>Adds the events whose time play passed going from one time to the other (each loop of a looping clip).</summary>
		internal void EventsBetween(float from, float to, List<AnimationEvent> passed) {
			bool loops = wrapMode == WrapMode.Loop && length > 0f;
			foreach (AnimationEvent e in events) {
				if (!loops) {
					if (Crossed(from, to, e.time)) {
						passed.Add(e);
					}
					continue;
				}
				float low = Mathf.Min(from, to), high = Mathf.Max(from, to);
				for (float t = e.time + length * Mathf.Floor((low - e.time) / length); t <= high; t += length) {
					if (Crossed(from, to, t)) {
						passed.Add(e);
					}
				}
			}
		}

		/// <summary>Passing runs from just after one time up to and with the other, so an event at the clip's end fires as play reaches it.</summary>
		private static bool Crossed(float from, float to, float t) {
			return to >= from ? from < t && t <= to : to <= t && t < from;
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
		internal AnimationEvent() {
		}

		internal float time;
		internal string functionName;

		public string stringParameter { get; set; }
	}
}
