// Engine stand-in: finds the engine's message methods (Update, OnGUI, ...) on a script by name, private ones included.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	internal static class Messages {
		private static readonly Dictionary<(Type, string, int), MethodInfo> cache = new Dictionary<(Type, string, int), MethodInfo>();

		/// <summary>argCount 1 prefers a method with one parameter, -1 one with none; either falls back to the other.</summary>
		internal static MethodInfo FindMessage(Type type, string name, int argCount) {
			var key = (type, name, argCount);
			if (cache.TryGetValue(key, out MethodInfo found)) {
				return found;
			}
			MethodInfo none = null, one = null;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name != name || m.IsGenericMethodDefinition) {
						continue;
					}
					int n = m.GetParameters().Length;
					if (n == 0 && none == null) {
						none = m;
					} else if (n == 1 && one == null) {
						one = m;
					}
				}
			}
			found = argCount == 1 ? (one ?? none) : (none ?? one);
			cache[key] = found;
			return found;
		}

		/// <summary>A parameterless message as a delegate bound to the script, or null.</summary>
		internal static Action Bind(MonoBehaviour target, string name) {
			MethodInfo m = FindMessage(target.GetType(), name, -1);
			if (m == null || m.GetParameters().Length != 0) {
				return null;
			}
			if (m.ReturnType == typeof(void)) {
				return (Action)Delegate.CreateDelegate(typeof(Action), target, m);
			}
			return () => {
				if (m.Invoke(target, null) is System.Collections.IEnumerator routine) {
					target.StartCoroutine(routine);
				}
			};
		}
	}
}
