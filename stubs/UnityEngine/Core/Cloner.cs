// Engine stand-in: Object.Instantiate. Copies a GameObject tree with its components' serialized
// fields (a script's public fields; an engine component's whole state). References into the copied
// tree are pointed at the copies; lists, arrays and serializable classes are copied too. The copies
// wake (Awake, OnEnable) once every field is in place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	internal static class Cloner {
		private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		internal static Object Clone(Object original) {
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null) {
				// Any object other than a GameObject, a component or a material comes back as the
				// same instance rather than a copy, whereas Unity's Instantiate makes a new copy
				// of any object.
				return original is Material m ? m.Copy() : original;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = null;
			EngineHost.BuildScene(() => {
				copy = CopyTree(source, null, map);
				foreach (KeyValuePair<Object, Object> pair in map.ToArray()) {
					if (pair.Key is Component from && !(from is Transform)) {
						CopyFields(from, (Component)pair.Value, map);
					}
				}
				foreach (KeyValuePair<Object, Object> pair in map.ToArray()) {
					if (pair.Value is Component c && !(c is Transform)) {
						EngineHost.ComponentAdded(c);
					}
				}
			});
			copy.name = source.name + "(Clone)";
			return original is GameObject ? copy : map[original];
		}

		private static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map) {
			GameObject go = new GameObject(source.name, false);
			go.activeSelf = source.activeSelf;
			go.tag = source.tag;
			go.layer = source.layer;
			Transform t = go.transform;
			t.SetParent(parent, false);
			t.localPos = source.transform.localPos;
			t.localRot = source.transform.localRot;
			t.localScl = source.transform.localScl;
			if (parent == null) {
				t.localPos = source.transform.position;
				t.localRot = source.transform.rotation;
			}
			map[source] = go;
			map[source.transform] = t;
			foreach (Component c in source.components) {
				if (c is Transform || c.destroyed) {
					continue;
				}
				Component made = (Component)Activator.CreateInstance(c.GetType(), true);
				made.Attach(go);
				go.components.Add(made);
				map[c] = made;
			}
			foreach (Transform child in source.transform.children) {
				CopyTree(child.gameObject, t, map);
			}
			return go;
		}

		private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map) {
			bool engine = from.GetType().Assembly == typeof(Object).Assembly;
			for (Type t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType) {
				foreach (FieldInfo f in t.GetFields(Declared)) {
					if (f.IsInitOnly && !engine || f.IsNotSerialized) {
						continue;
					}
					// Only public fields of a script are copied here, whereas Unity's serializer
					// also copies private fields marked with SerializeField.
					if (!engine && !(f.IsPublic && Serializable(f.FieldType))) {
						continue;
					}
					if (engine && f.IsInitOnly && f.FieldType.IsGenericType) {
						CopyInto((IList)f.GetValue(from), (IList)f.GetValue(to), map);
						continue;
					}
					f.SetValue(to, Copy(f.GetValue(from), map, engine));
				}
			}
		}

		private static void CopyInto(IList from, IList to, Dictionary<Object, Object> map) {
			to.Clear();
			foreach (object item in from) {
				to.Add(item is AnimationState s ? s.Copy() : Copy(item, map, true));
			}
		}

		/// <summary>
		/// What the engine's serializer gives a script or a serializable class: each public serialized
		/// field that its initializer left null holds an empty list or array, "" or a new instance of its
		/// class (filled the same way, to the serializer's depth). Engine objects stay null.
		/// </summary>
		internal static void FillDefaults(object target, int depth = 0) {
			for (Type t = target.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType) {
				foreach (FieldInfo f in t.GetFields(Declared)) {
					Type type = f.FieldType;
					if (!f.IsPublic || f.IsInitOnly || f.IsNotSerialized || !Serializable(type) || typeof(Object).IsAssignableFrom(type) || type.IsValueType || f.GetValue(target) != null) {
						continue;
					}
					if (type == typeof(string)) {
						f.SetValue(target, "");
					} else if (type.IsArray) {
						f.SetValue(target, Array.CreateInstance(type.GetElementType(), 0));
					} else if (type.IsGenericType) {
						f.SetValue(target, Activator.CreateInstance(type));
					} else if (depth < 7) {
						// A class with no parameterless constructor is made without running one, as the serializer does.
						object value = type.GetConstructor(Declared & ~BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null) != null
							? Activator.CreateInstance(type, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
						FillDefaults(value, depth + 1);
						f.SetValue(target, value);
					}
				}
			}
		}

		private static bool Serializable(Type type) {
			if (type.IsPrimitive || type.IsEnum || type == typeof(string) || typeof(Object).IsAssignableFrom(type)) {
				return true;
			}
			if (type.IsValueType) {
				return type.Assembly == typeof(Object).Assembly || type.IsSerializable;
			}
			if (type.IsArray) {
				return Serializable(type.GetElementType());
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) {
				return Serializable(type.GetGenericArguments()[0]);
			}
			return type.IsSerializable && !typeof(Delegate).IsAssignableFrom(type) && !typeof(IDictionary).IsAssignableFrom(type);
		}

		private static object Copy(object value, Dictionary<Object, Object> map, bool engine) {
			if (value == null) {
				return null;
			}
			if (value is Object obj) {
				if (map.TryGetValue(obj, out Object mapped)) {
					return mapped;
				}
				return obj is Material m && engine ? m.Copy() : obj;
			}
			Type type = value.GetType();
			if (type.IsPrimitive || type.IsEnum || value is string || type.IsValueType) {
				return value;
			}
			if (value is Array array) {
				Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++) {
					copy.SetValue(Copy(array.GetValue(i), map, engine), i);
				}
				return copy;
			}
			if (value is IList list && type.IsGenericType) {
				IList copy = (IList)Activator.CreateInstance(type);
				foreach (object item in list) {
					copy.Add(Copy(item, map, engine));
				}
				return copy;
			}
			if (!engine && type.IsSerializable) {
				object copy = Activator.CreateInstance(type, true);
				// Only the public fields of a nested serializable class are copied, whereas Unity
				// also copies its private fields marked with SerializeField.
				foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public)) {
					f.SetValue(copy, Copy(f.GetValue(value), map, engine));
				}
				return copy;
			}
			return value;
		}
	}
}
