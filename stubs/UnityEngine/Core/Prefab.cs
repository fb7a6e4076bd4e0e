// Engine stand-in: reads a .prefab file, a plain XML tree of GameObjects, into a template.
//   <GameObject name tag layer active position rotation scale>   (local; rotation in Euler degrees)
//     <Component type="TypeName">
//       <field name="x" value="1.5"/>            a number, bool, string, enum, or "x y z" vector / "r g b a" colour
//       <field name="target" ref="Child/Path"/>  an object of this tree by path from the root ("." is the root)
//       <field name="sound" asset="Name"/>        Resources.Load(Name) of the field's type
//       <field name="list"><item value=".."/><item><field .../></item></field>   a list, array or serializable class
//       <clip name="Walk" length="1"><event time="0.5" function="OnFootstep" string="Walk"/></clip>
//                                                 an Animation's state, and the events play sends as it passes them
//     </Component>
//     <GameObject ...>children</GameObject>
//   </GameObject>
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace UnityEngine {
	internal static class Prefab {
		private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

		internal static GameObject Load(string xml) {
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			List<Action> links = new List<Action>();
			GameObject root = null;
			root = Build(doc.DocumentElement, null, () => root, links);
			foreach (Action link in links) {
				link();
			}
			return root;
		}

		private static GameObject Build(XmlElement e, Transform parent, Func<GameObject> root, List<Action> links) {
			GameObject go = new GameObject(e.GetAttribute("name"), true);
			if (e.HasAttribute("tag")) go.tag = e.GetAttribute("tag");
			if (e.HasAttribute("layer")) go.layer = int.Parse(e.GetAttribute("layer"), CultureInfo.InvariantCulture);
			if (e.HasAttribute("active")) go.activeSelf = bool.Parse(e.GetAttribute("active"));
			if (parent != null) go.transform.SetParent(parent, false);
			if (e.HasAttribute("position")) go.transform.localPos = (Vector3)Parse(e.GetAttribute("position"), typeof(Vector3));
			if (e.HasAttribute("rotation")) go.transform.localRot = Quaternion.Euler((Vector3)Parse(e.GetAttribute("rotation"), typeof(Vector3)));
			if (e.HasAttribute("scale")) go.transform.localScl = (Vector3)Parse(e.GetAttribute("scale"), typeof(Vector3));
			// A component that another one's RequireComponent already added is the one the file names.
			HashSet<Component> named = new HashSet<Component> { go.transform };
			foreach (XmlElement child in e.ChildNodes.OfType<XmlElement>()) {
				if (child.Name == "Component") {
					Type type = FindType(child.GetAttribute("type"));
					Component c = go.components.FirstOrDefault(k => k.GetType() == type && !named.Contains(k));
					if (c == null) {
						c = (Component)Activator.CreateInstance(type, true);
						go.AttachComponent(c);
					}
					named.Add(c);
					Fill(c, child, root, links);
				} else if (child.Name == "GameObject") {
					Build(child, go.transform, root, links);
				}
			}
			return go;
		}

		internal static Type FindType(string name) {
			if (!types.TryGetValue(name, out Type found)) {
				found = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => {
					try { return a.GetTypes(); } catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null); }
				}).FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
				if (found == null) {
					throw new ArgumentException("No component type named " + name);
				}
				types[name] = found;
			}
			return found;
		}

		private static void Fill(object target, XmlElement e, Func<GameObject> root, List<Action> links) {
			foreach (XmlElement f in e.ChildNodes.OfType<XmlElement>()) {
				if (f.Name == "clip" && target is Animation anim) {
					AnimationState s = anim.AddClip(f.GetAttribute("name"), float.Parse(f.GetAttribute("length"), CultureInfo.InvariantCulture));
					if (f.HasAttribute("wrapMode")) s.wrapMode = (WrapMode)Enum.Parse(typeof(WrapMode), f.GetAttribute("wrapMode"));
					foreach (XmlElement ev in f.ChildNodes.OfType<XmlElement>().Where(x => x.Name == "event")) {
						s.events.Add(new AnimationEvent { time = float.Parse(ev.GetAttribute("time"), CultureInfo.InvariantCulture), functionName = ev.GetAttribute("function"), stringParameter = ev.GetAttribute("string") });
					}
					continue;
				}
				if (f.Name != "field") {
					continue;
				}
				string memberName = f.GetAttribute("name");
				Type memberType = MemberType(target.GetType(), memberName);
				if (memberType == null) {
					throw new ArgumentException(target.GetType().Name + " has no field " + memberName);
				}
				Value(f, memberType, root, links, v => SetMember(target, memberName, v));
			}
		}

		/// <summary>Works out the element's value for the type and hands it to set, now or once the whole tree stands.</summary>
		private static void Value(XmlElement f, Type type, Func<GameObject> root, List<Action> links, Action<object> set) {
			if (f.HasAttribute("ref")) {
				string path = f.GetAttribute("ref");
				links.Add(() => {
					Transform t = path == "." ? root().transform : Transform.FindPath(root().transform, path);
					if (t == null) {
						throw new ArgumentException("No object at " + path);
					}
					set(type == typeof(GameObject) ? t.gameObject : type == typeof(Transform) ? t : (object)t.gameObject.GetComponentOfType(type));
				});
			} else if (f.HasAttribute("asset")) {
				set(Resources.Load(f.GetAttribute("asset"), type));
			} else if (f.HasAttribute("value")) {
				set(Parse(f.GetAttribute("value"), type));
			} else if (type.IsArray || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) {
				Type itemType = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
				List<XmlElement> items = f.ChildNodes.OfType<XmlElement>().Where(i => i.Name == "item").ToList();
				IList list = type.IsArray ? (IList)Array.CreateInstance(itemType, items.Count) : (IList)Activator.CreateInstance(type);
				for (int i = 0; i < items.Count; i++) {
					if (!type.IsArray) list.Add(itemType.IsValueType ? Activator.CreateInstance(itemType) : null);
					int index = i;
					Value(items[i], itemType, root, links, v => list[index] = v);
				}
				set(list);
			} else {
				object instance = Activator.CreateInstance(type);
				Cloner.FillDefaults(instance);
				Fill(instance, f, root, links);
				set(instance);
			}
		}

		internal static object Parse(string text, Type type) {
			CultureInfo inv = CultureInfo.InvariantCulture;
			if (type == typeof(string)) return text;
			if (type.IsEnum) return Enum.Parse(type, text, true);
			float[] n = type == typeof(Vector2) || type == typeof(Vector3) || type == typeof(Vector4) || type == typeof(Color) || type == typeof(Rect)
				? text.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => float.Parse(s, inv)).ToArray() : null;
			if (type == typeof(Vector2)) return new Vector2(n[0], n[1]);
			if (type == typeof(Vector3)) return new Vector3(n[0], n[1], n[2]);
			if (type == typeof(Vector4)) return new Vector4(n[0], n[1], n[2], n[3]);
			if (type == typeof(Color)) return new Color(n[0], n[1], n[2], n.Length > 3 ? n[3] : 1f);
			if (type == typeof(Rect)) return new Rect(n[0], n[1], n[2], n[3]);
			return Convert.ChangeType(text, type, inv);
		}

		private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		private static Type MemberType(Type type, string name) {
			for (Type t = type; t != null; t = t.BaseType) {
				FieldInfo field = t.GetField(name, Instance | BindingFlags.DeclaredOnly);
				if (field != null) return field.FieldType;
				PropertyInfo prop = t.GetProperty(name, Instance | BindingFlags.DeclaredOnly);
				if (prop != null && prop.GetSetMethod(true) != null) return prop.PropertyType;
			}
			return null;
		}

		private static void SetMember(object target, string name, object value) {
			for (Type t = target.GetType(); t != null; t = t.BaseType) {
				FieldInfo field = t.GetField(name, Instance | BindingFlags.DeclaredOnly);
				if (field != null) {
					field.SetValue(target, value);
					return;
				}
				PropertyInfo prop = t.GetProperty(name, Instance | BindingFlags.DeclaredOnly);
				if (prop != null && prop.GetSetMethod(true) != null) {
					prop.SetValue(target, value);
					return;
				}
			}
		}
	}
}
