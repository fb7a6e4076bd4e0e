// Engine stand-in: GameObject, a named holder of components with a Transform.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		/// <summary>A prefab template loaded from Resources: never awake, never in a scene.</summary>
		internal bool isAsset;
		private Transform cachedTransform;
		private string objectTag = "Untagged";
		private int objectLayer;

		public GameObject() : this("New Game Object") {
		}

		public GameObject(string name) : this(name, false) {
		}

		internal GameObject(string name, bool asset) {
			this.name = name;
			isAsset = asset;
			cachedTransform = new Transform();
			cachedTransform.Attach(this);
			components.Add(cachedTransform);
			if (!asset) {
				EngineHost.Register(this);
			}
		}

		public Transform transform {
			get { return cachedTransform; }
		}

		public GameObject gameObject {
			get { return this; }
		}

		/// <summary>
		/// Any string is taken as a tag here, unlike Unity, which throws when the tag is not
		/// defined in the project's tag list.
		/// </summary>
		public string tag {
			get { return objectTag; }
			set { objectTag = value; }
		}

		public int layer {
			get { return objectLayer; }
			set { objectLayer = value; }
		}

		internal bool activeInHierarchy {
			get {
				if (destroyed || isAsset) {
					return false;
				}
				for (Transform t = cachedTransform; t != null; t = t.parentTransform) {
					if (!t.gameObject.activeSelf) {
						return false;
					}
				}
				return true;
			}
		}

		/// <summary>Reads as active in the hierarchy; setting it activates or deactivates this object alone.</summary>
		public bool active {
			get { return activeInHierarchy; }
			set { SetActive(value); }
		}

		internal void SetActive(bool value) {
			if (activeSelf == value) {
				return;
			}
			List<GameObject> tree = transform.SelfAndDescendants().Select(t => t.gameObject).ToList();
			List<bool> before = tree.Select(g => g.activeInHierarchy).ToList();
			activeSelf = value;
			EngineHost.ActivationChanged(tree, before);
		}

		public void SetActiveRecursively(bool state) {
			List<GameObject> tree = transform.SelfAndDescendants().Select(t => t.gameObject).ToList();
			List<bool> before = tree.Select(g => g.activeInHierarchy).ToList();
			foreach (GameObject g in tree) {
				g.activeSelf = state;
			}
			EngineHost.ActivationChanged(tree, before);
		}

		public Collider collider {
			get { return GetComponent<Collider>(); }
		}

		public Renderer renderer {
			get { return GetComponent<Renderer>(); }
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		internal Component AddComponent(Type type) {
			Component c = (Component)Activator.CreateInstance(type, true);
			AttachComponent(c);
			EngineHost.ComponentAdded(c);
			return c;
		}

		internal void AttachComponent(Component c) {
			Cloner.FillDefaults(c);
			c.Attach(this);
			components.Add(c);
			foreach (object attribute in c.GetType().GetCustomAttributes(typeof(RequireComponent), true)) {
				foreach (Type required in ((RequireComponent)attribute).Types()) {
					if (GetComponentOfType(required) == null) {
						AddComponent(required);
					}
				}
			}
		}

		internal Component GetComponentOfType(Type type) {
			foreach (Component c in components) {
				if (type.IsInstanceOfType(c) && !IsNull(c)) {
					return c;
				}
			}
			return null;
		}

		public T GetComponent<T>() where T : Component {
			return GetComponentOfType(typeof(T)) as T;
		}

		public T[] GetComponents<T>() where T : Component {
			return components.OfType<T>().Where(c => !IsNull(c)).ToArray();
		}

		public T[] GetComponentsInChildren<T>() where T : Component {
			return transform.SelfAndDescendants().Where(t => t.gameObject.activeInHierarchy)
				.SelectMany(t => t.gameObject.GetComponents<T>()).ToArray();
		}

		/// <summary>"a" finds an active object by name; "/a/b" or "a/b" walks the hierarchy from the roots.</summary>
		public static GameObject Find(string name) {
			if (name.Contains("/")) {
				Transform found = Transform.FindPath(null, name);
				return found != null && found.gameObject.activeInHierarchy ? found.gameObject : null;
			}
			return EngineHost.LiveObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		public static GameObject FindWithTag(string tag) {
			return EngineHost.LiveObjects().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
		}

		public void SendMessage(string methodName, SendMessageOptions options) {
			SendMessageWith(methodName, false, null, options);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options) {
			SendMessageWith(methodName, true, value, options);
		}

		/// <summary>Calls the method on every script of this object, private ones included.</summary>
		internal void SendMessageWith(string methodName, bool hasValue, object value, SendMessageOptions options) {
			bool received = false;
			if (activeInHierarchy) {
				foreach (Component c in components.ToArray()) {
					if (!(c is MonoBehaviour) || IsNull(c)) {
						continue;
					}
					MethodInfo m = Messages.FindMessage(c.GetType(), methodName, hasValue ? 1 : -1);
					if (m == null) {
						continue;
					}
					received = true;
					object[] args = m.GetParameters().Length == 0 ? null : new object[] { value };
					object result = m.Invoke(c, args);
					if (result is System.Collections.IEnumerator routine) {
						((MonoBehaviour)c).StartCoroutine(routine);
					}
				}
			}
			if (!received && options != SendMessageOptions.DontRequireReceiver) {
				// This stub logs the missing receiver as a plain message, where Unity reports it
				// as an error.
				Debug.Log("SendMessage " + methodName + " has no receiver!");
			}
		}
	}
}
