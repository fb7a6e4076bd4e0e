// Engine stand-in: the host side of the engine, which the player (player/) and the tests drive.
// It keeps the live objects, runs each script's life cycle and steps frames; it draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class EngineHost {
		private static readonly List<GameObject> objects = new List<GameObject>();
		private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		private static readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>();
		private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		private static readonly List<Animation> autoPlay = new List<Animation>();
		private static readonly Dictionary<MonoBehaviour, Dictionary<string, Action>> bound = new Dictionary<MonoBehaviour, Dictionary<string, Action>>();
		private static readonly List<Object> pendingDestroy = new List<Object>();
		private static List<Component> deferredAwake;
		private static string pendingLevel;
		private static float fixedAccumulator;
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static int frameCount;

		/// <summary>Builds the scene of the given name; called for Application.LoadLevel.</summary>
		public static Action<string> SceneBuilder;
		/// <summary>The Resources folder that Resources.Load reads.</summary>
		public static string ResourcesPath = "Resources";
		/// <summary>Fixed step of FixedUpdate and the trigger checks, in seconds.</summary>
		public static float FixedDeltaTime = 0.02f;
		/// <summary>Set by Application.Quit.</summary>
		public static bool QuitRequested;
		/// <summary>The name of the last scene built through LoadLevel.</summary>
		public static string LoadedLevel;
		/// <summary>Exceptions thrown by scripts, which the engine logs and survives; tests may rethrow them instead.</summary>
		public static readonly List<Exception> Exceptions = new List<Exception>();
		public static bool RethrowExceptions;

		/// <summary>Destroys every object and resets time and input, as a fresh start of the player.</summary>
		public static void Reset() {
			foreach (GameObject go in objects.ToArray()) {
				DestroyNow(go);
			}
			objects.Clear();
			behaviours.Clear();
			awoken.Clear();
			started.Clear();
			autoPlay.Clear();
			bound.Clear();
			coroutines.Clear();
			pendingDestroy.Clear();
			deferredAwake = null;
			pendingLevel = null;
			fixedAccumulator = 0f;
			frameCount = 0;
			QuitRequested = false;
			LoadedLevel = null;
			Exceptions.Clear();
			Time.Reset();
			Input.Reset();
			GUI.Reset();
			Screen.Reset();
			Resources.ClearCache();
			Physics.Reset();
		}

		/// <summary>Runs the build as a scene load: the objects it makes wake (Awake, OnEnable) only once it is done, so their fields are set first.</summary>
		public static void BuildScene(Action build) {
			bool outer = deferredAwake == null;
			if (outer) {
				deferredAwake = new List<Component>();
			}
			try {
				build();
			} finally {
				if (outer) {
					List<Component> toWake = deferredAwake;
					deferredAwake = null;
					foreach (Component c in toWake) {
						if (c is MonoBehaviour mb && !mb.destroyed && mb.gameObject.activeInHierarchy && !awoken.Contains(mb)) {
							Wake(mb);
						}
					}
				}
			}
		}

		/// <summary>One frame of dt seconds: Start, FixedUpdate, Update, coroutines, animation, LateUpdate, rendering callbacks, OnGUI, then destruction and level loads.</summary>
		public static void Step(float dt) {
			frameCount++;
			Time.BeginFrame(dt);
			Input.BeginFrame();
			RunStarts();
			fixedAccumulator += Time.deltaTime;
			float frameDelta = Time.deltaTime;
			while (fixedAccumulator >= FixedDeltaTime && FixedDeltaTime > 0f) {
				fixedAccumulator -= FixedDeltaTime;
				Time.deltaTime = FixedDeltaTime * Time.timeScale;
				if (Time.timeScale > 0f) {
					Send("FixedUpdate");
					Physics.FixedStep();
				} else {
					fixedAccumulator = 0f;
				}
			}
			Time.deltaTime = frameDelta;
			RunStarts();
			Send("Update");
			foreach (Coroutine c in coroutines.ToArray()) {
				if (!c.finished && !c.owner.destroyed) {
					c.Tick();
				}
			}
			foreach (GameObject go in objects.ToArray()) {
				if (!go.destroyed && go.activeInHierarchy) {
					foreach (Component c in go.components.ToArray()) {
						if (c is IEngineTick tick && !c.destroyed) {
							tick.EngineUpdate(Time.deltaTime);
						}
					}
				}
			}
			Send("LateUpdate");
			GL.batches.Clear();
			foreach (Camera cam in Camera.Enabled()) {
				SendTo(cam.gameObject, "OnPreRender");
				SendTo(cam.gameObject, "OnPostRender");
			}
			GUI.BeginFrame();
			// Each script's OnGUI starts from untinted, as the engine begins each one's GUI afresh.
			Send("OnGUI", GUI.BeginScript);
			GUI.EndFrame();
			EndFrame();
			Input.EndFrame();
		}

		/// <summary>Steps frames of dt until seconds of game time have passed.</summary>
		public static void Run(float seconds, float dt = 1f / 60f) {
			float end = Time.time + seconds;
			while (Time.time < end - 1e-5f && !QuitRequested) {
				Step(dt);
			}
		}

		// ----- input and screen, for the host -----

		/// <summary>Moves the mouse axes for one frame, in pixels.</summary>
		public static void MoveMouse(float dx, float dy) {
			Input.axisNext = new Vector2(dx, dy);
			Input.mousePositionNext = Input.mousePositionNext + new Vector3(dx, dy, 0f);
		}

		public static void SetMouseButton(bool down) {
			Input.buttonNext = down;
		}

		/// <summary>Holds a key down for the next frame.</summary>
		public static void PressKey(KeyCode key) {
			Input.keysNext.Add(key);
		}

		/// <summary>The next frame's OnGUI Button with this text returns true.</summary>
		public static void Click(string buttonText) {
			GUI.pendingClick = buttonText;
		}

		/// <summary>What is on screen: each non-empty GUIText with its rectangle, then what OnGUI drew in the last frame.</summary>
		public static List<string> ScreenLines() {
			List<string> lines = new List<string>();
			foreach (GameObject go in objects) {
				if (go.destroyed || !go.activeInHierarchy) {
					continue;
				}
				foreach (GUIText text in go.GetComponents<GUIText>()) {
					if (text.enabled && !string.IsNullOrEmpty(text.text)) {
						Rect r = text.GetScreenRect();
						lines.Add(string.Format("text ({0:0},{1:0} {2:0}x{3:0}): {4}", r.x, r.y, r.width, r.height, text.text.Replace("\n", "\\n")));
					}
				}
			}
			lines.AddRange(GUI.drawn);
			return lines;
		}

		/// <summary>The vertices of each GL Begin/End batch drawn in the last frame's rendering callbacks, in world space.</summary>
		public static List<Vector3[]> DrawnLineBatches() {
			return GL.batches.Select(b => b.vertices.ToArray()).ToList();
		}

		// ----- the engine's own bookkeeping -----

		internal static void Register(GameObject go) {
			objects.Add(go);
		}

		internal static IEnumerable<GameObject> LiveObjects() {
			return objects.Where(g => !g.destroyed).ToArray();
		}

		internal static IEnumerable<Transform> Roots() {
			return objects.Where(g => !g.destroyed && g.transform.parentTransform == null).Select(g => g.transform).ToArray();
		}

		internal static bool HasAwoken(Behaviour b) {
			return !(b is MonoBehaviour mb) || awoken.Contains(mb);
		}

		internal static void ComponentAdded(Component c) {
			if (c is Animation anim && !c.gameObject.isAsset) {
				autoPlay.Add(anim);
			}
			if (!(c is MonoBehaviour mb) || c.gameObject.isAsset) {
				return;
			}
			behaviours.Add(mb);
			if (deferredAwake != null) {
				deferredAwake.Add(mb);
			} else if (mb.gameObject.activeInHierarchy) {
				Wake(mb);
			}
		}

		private static void Wake(MonoBehaviour mb) {
			awoken.Add(mb);
			Call(mb, "Awake");
			if (mb.enabledFlag && !mb.destroyed && mb.gameObject.activeInHierarchy) {
				Call(mb, "OnEnable");
			}
		}

		internal static void ActivationChanged(List<GameObject> tree, List<bool> before) {
			for (int i = 0; i < tree.Count; i++) {
				GameObject go = tree[i];
				bool now = go.activeInHierarchy;
				if (now == before[i]) {
					continue;
				}
				foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToArray()) {
					if (now) {
						if (!awoken.Contains(mb)) {
							if (deferredAwake == null) {
								Wake(mb);
							}
						} else if (mb.enabledFlag) {
							Call(mb, "OnEnable");
						}
					} else {
						if (awoken.Contains(mb) && mb.enabledFlag) {
							Call(mb, "OnDisable");
						}
						StopCoroutines(mb);
					}
				}
			}
		}

		internal static void EnabledChanged(Behaviour b, bool wasLive) {
			if (b is MonoBehaviour mb && wasLive != mb.IsLive) {
				Call(mb, mb.IsLive ? "OnEnable" : "OnDisable");
			}
		}

		private static void StopCoroutines(MonoBehaviour mb) {
			foreach (Coroutine c in coroutines.ToArray()) {
				if (c.owner == mb) {
					c.Stop();
				}
			}
		}

		internal static void ScheduleDestroy(Object obj) {
			if (!pendingDestroy.Contains(obj)) {
				pendingDestroy.Add(obj);
			}
		}

		internal static void LoadLevel(string name) {
			pendingLevel = name;
		}

		private static void EndFrame() {
			while (pendingDestroy.Count > 0) {
				Object[] batch = pendingDestroy.ToArray();
				pendingDestroy.Clear();
				foreach (Object obj in batch) {
					DestroyNow(obj);
				}
			}
			if (pendingLevel != null) {
				string level = pendingLevel;
				pendingLevel = null;
				foreach (Transform root in Roots()) {
					if (!root.gameObject.dontDestroyOnLoad) {
						DestroyNow(root.gameObject);
					}
				}
				LoadedLevel = level;
				if (SceneBuilder != null) {
					BuildScene(() => SceneBuilder(level));
				}
			}
		}

		/// <summary>Every script of the objects hears OnDisable, then OnDestroy, while their components are all still there; then they go.</summary>
		private static void DestroyNow(Object obj) {
			if (obj.destroyed) {
				return;
			}
			if (obj is GameObject go) {
				Transform[] tree = go.transform.SelfAndDescendants().Reverse().ToArray();
				Component[] all = tree.SelectMany(t => t.gameObject.components).ToArray();
				Farewell(all.OfType<MonoBehaviour>().ToArray());
				foreach (Transform t in tree) {
					foreach (Component c in t.gameObject.components) {
						c.destroyed = true;
					}
					t.gameObject.destroyed = true;
					objects.Remove(t.gameObject);
				}
				if (go.transform.parentTransform != null) {
					go.transform.parentTransform.children.Remove(go.transform);
				}
			} else if (obj is Transform tr) {
				DestroyNow(tr.gameObject);
			} else if (obj is Component comp) {
				Farewell(comp is MonoBehaviour mb ? new[] { mb } : new MonoBehaviour[0]);
				comp.destroyed = true;
				comp.gameObject.components.Remove(comp);
			} else {
				obj.destroyed = true;
			}
		}

		private static void Farewell(MonoBehaviour[] scripts) {
			foreach (MonoBehaviour mb in scripts) {
				if (mb.IsLive) {
					Call(mb, "OnDisable");
				}
			}
			foreach (MonoBehaviour mb in scripts) {
				if (awoken.Contains(mb)) {
					Call(mb, "OnDestroy");
				}
				StopCoroutines(mb);
				behaviours.Remove(mb);
				awoken.Remove(mb);
				started.Remove(mb);
				bound.Remove(mb);
			}
		}

		private static void RunStarts() {
			// An Animation that still plays automatically once its object is live plays its first clip,
			// after the scripts' Awake and before their Start.
			foreach (Animation anim in autoPlay.ToArray()) {
				if (anim.destroyed || anim.enabled && anim.gameObject.activeInHierarchy) {
					autoPlay.Remove(anim);
					if (!anim.destroyed && anim.playAutomatically) {
						anim.Play();
					}
				}
			}
			foreach (MonoBehaviour mb in behaviours.ToArray()) {
				if (!started.Contains(mb) && mb.IsLive) {
					started.Add(mb);
					Call(mb, "Start");
				}
			}
		}

		/// <summary>Sends a message to every live script, in the order they were added.</summary>
		private static void Send(string message, Action beforeEach = null) {
			foreach (MonoBehaviour mb in behaviours.ToArray()) {
				if (mb.IsLive && started.Contains(mb)) {
					beforeEach?.Invoke();
					Call(mb, message);
				}
			}
		}

		internal static void SendTo(GameObject go, string message) {
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToArray()) {
				if (mb.IsLive) {
					Call(mb, message);
				}
			}
		}

		/// <summary>Calls a parameterless message on one script; an exception is logged and the frame goes on, as the engine does.</summary>
		internal static void Call(MonoBehaviour mb, string message) {
			if (!bound.TryGetValue(mb, out Dictionary<string, Action> messages)) {
				messages = new Dictionary<string, Action>();
				bound[mb] = messages;
			}
			if (!messages.TryGetValue(message, out Action action)) {
				action = Messages.Bind(mb, message);
				messages[message] = action;
			}
			if (action == null) {
				return;
			}
			try {
				action();
			} catch (Exception e) {
				ReportException(e);
			}
		}

		/// <summary>Calls a message with one argument (OnTriggerEnter and the like) on every live script of the object.</summary>
		internal static void SendWithArgument(GameObject go, string message, object argument) {
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToArray()) {
				if (!mb.IsLive) {
					continue;
				}
				MethodInfo m = Messages.FindMessage(mb.GetType(), message, 1);
				if (m == null) {
					continue;
				}
				try {
					m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { argument } : null);
				} catch (Exception e) {
					ReportException(e);
				}
			}
		}

		internal static void ReportException(Exception e) {
			while (e is TargetInvocationException && e.InnerException != null) {
				e = e.InnerException;
			}
			Exceptions.Add(e);
			if (RethrowExceptions) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e).Throw();
			}
			Console.Error.WriteLine(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
		}
	}

	/// <summary>A built-in component that advances with time each frame (animation, audio, navigation).</summary>
	internal interface IEngineTick {
		void EngineUpdate(float deltaTime);
	}
}
