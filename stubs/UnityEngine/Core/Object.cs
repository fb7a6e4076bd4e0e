// Engine stand-in: the base of every engine object, with the engine's "destroyed is null" comparison.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		protected Object() {
		}

		internal bool destroyed;
		internal bool dontDestroyOnLoad;
		private string objectName = string.Empty;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		internal static bool IsNull(Object o) {
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static bool operator ==(Object a, Object b) {
			bool aNull = IsNull(a), bNull = IsNull(b);
			if (aNull || bNull) {
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) {
			return !(a == b);
		}

		public static implicit operator bool(Object o) {
			return !IsNull(o);
		}

		public override bool Equals(object other) {
			return other is Object o ? this == o : (other == null && IsNull(this));
		}

		public override int GetHashCode() {
			return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		}

		/// <summary>
		/// Uses the type's short name, so a GameObject named Cube prints as "Cube (GameObject)";
		/// Unity writes the full type name instead, "Cube (UnityEngine.GameObject)".
		/// </summary>
		public override string ToString() {
			return name + " (" + GetType().Name + ")";
		}

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj) {
			if (!IsNull(obj)) {
				EngineHost.ScheduleDestroy(obj);
			}
		}

		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) {
				go.transform.Root().gameObject.dontDestroyOnLoad = true;
			}
		}

		public static Object[] FindObjectsOfType(Type type) {
			List<Object> found = new List<Object>();
			foreach (GameObject go in EngineHost.LiveObjects()) {
				if (!go.activeInHierarchy) {
					continue;
				}
				if (type.IsInstanceOfType(go)) {
					found.Add(go);
				}
				foreach (Component c in go.components) {
					if (type.IsInstanceOfType(c) && !IsNull(c)) {
						found.Add(c);
					}
				}
			}
			return found.ToArray();
		}

		public static T Instantiate<T>(T original) where T : Object {
			return (T)Instantiate((Object)original);
		}

		/// <summary>Copies a GameObject (or a component's GameObject) with its children; references inside the copied tree point at the copies.</summary>
		public static Object Instantiate(Object original) {
			return Cloner.Clone(original);
		}
	}
}
