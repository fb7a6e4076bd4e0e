// Engine stand-in: MonoBehaviour, the base of the game's scripts, with coroutines.
using System.Collections;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		protected MonoBehaviour() {
		}

		/// <summary>Runs the routine at once up to its first yield; the host resumes it each frame.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) {
			Coroutine c = new Coroutine(this, routine);
			EngineHost.coroutines.Add(c);
			c.Advance();
			return c;
		}

		public static void print(object message) {
			Debug.Log(message);
		}
	}

	/// <summary>A running routine; yielding it waits until it has finished.</summary>
	public sealed class Coroutine {
		internal readonly MonoBehaviour owner;
		private readonly IEnumerator routine;
		internal bool finished;
		private float resumeTime = -1f;
		private Coroutine waitingFor;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) {
			this.owner = owner;
			this.routine = routine;
		}

		/// <summary>Moves the routine on to its next yield, and resumes whoever waits on it when it ends.</summary>
		internal void Advance() {
			if (finished) {
				return;
			}
			waitingFor = null;
			resumeTime = -1f;
			bool more;
			try {
				more = routine.MoveNext();
			} catch (System.Exception e) {
				Stop();
				EngineHost.ReportException(e);
				return;
			}
			if (!more) {
				Stop();
				foreach (Coroutine c in EngineHost.coroutines.ToArray()) {
					if (c.waitingFor == this) {
						c.Advance();
					}
				}
				return;
			}
			object current = routine.Current;
			if (current is WaitForSeconds wait) {
				resumeTime = Time.time + wait.seconds;
			} else if (current is Coroutine inner) {
				waitingFor = inner.finished ? null : inner;
			}
			lastAdvanceFrame = EngineHost.frameCount;
		}

		private int lastAdvanceFrame = -1;

		internal void Stop() {
			finished = true;
			EngineHost.coroutines.Remove(this);
		}

		/// <summary>Called once a frame after Update: resumes when the wait is over.</summary>
		internal void Tick() {
			if (finished || waitingFor != null || lastAdvanceFrame == EngineHost.frameCount) {
				return;
			}
			if (resumeTime >= 0f && Time.time < resumeTime) {
				return;
			}
			Advance();
		}
	}

	public sealed class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}
}
