// Engine stand-in: the asset types (textures, fonts, materials, text, sounds, meshes) as plain state.
using System.Collections.Generic;

namespace UnityEngine {
	/// <summary>
	/// Every texture here reads as 1 by 1 pixels unless its size fields are given other values,
	/// whereas Unity reports the size of the image it loaded.
	/// </summary>
	public class Texture : Object {
		internal Texture() {
		}

		internal int pixelWidth = 1, pixelHeight = 1;

		public int width {
			get { return pixelWidth; }
		}

		public int height {
			get { return pixelHeight; }
		}
	}

	public class Texture2D : Texture {
		internal Texture2D() {
		}

	}

	public sealed class Font : Object {
		internal Font() {
		}

	}

	public sealed class TextAsset : Object {
		internal TextAsset() {
		}

		internal string content = string.Empty;

		public string text {
			get { return content; }
		}
	}

	public sealed class AudioClip : Object {
		internal AudioClip() {
		}

		/// <summary>Seconds; a blank placeholder lasts one second.</summary>
		internal float length = 1f;
	}

	/// <summary>Named shader properties, held as set; a material that was never given one reads its default.</summary>
	public class Material : Object {
		internal Material() {
		}

		private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
		internal readonly Dictionary<string, string> tags = new Dictionary<string, string>();
		internal int passesSet;

		internal Material Copy() {
			Material m = new Material();
			m.name = name;
			foreach (KeyValuePair<string, object> p in properties) {
				m.properties[p.Key] = p.Value;
			}
			foreach (KeyValuePair<string, string> t in tags) {
				m.tags[t.Key] = t.Value;
			}
			return m;
		}

		private T Get<T>(string property, T fallback) {
			return properties.TryGetValue(property, out object v) && v is T t ? t : fallback;
		}

		public Color GetColor(string propertyName) {
			return Get(propertyName, new Color(1f, 1f, 1f, 1f));
		}

		public void SetColor(string propertyName, Color color) {
			properties[propertyName] = color;
		}

		public float GetFloat(string propertyName) {
			return Get(propertyName, 0f);
		}

		public void SetFloat(string propertyName, float value) {
			properties[propertyName] = value;
		}

		public Vector4 GetVector(string propertyName) {
			return Get(propertyName, new Vector4());
		}

		public void SetVector(string propertyName, Vector4 vector) {
			properties[propertyName] = vector;
		}

		/// <summary>
		/// searchFallbacks is ignored here and tags are looked up on the material alone, whereas
		/// Unity reads the tags from the material's shader and, when searchFallbacks is true, from
		/// its fallback shaders too.
		/// </summary>
		public string GetTag(string tag, bool searchFallbacks, string defaultValue) {
			return tags.TryGetValue(tag, out string v) ? v : defaultValue;
		}

		/// <summary>Counted, not drawn.</summary>
		public bool SetPass(int pass) {
			passesSet++;
			return true;
		}

		public Color color {
			get { return GetColor("_Color"); }
			set { SetColor("_Color", value); }
		}

		public Vector2 mainTextureOffset {
			get { Vector4 v = GetVector("_MainTex_ST_Offset"); return new Vector2(v.x, v.y); }
			set { SetVector("_MainTex_ST_Offset", new Vector4(value.x, value.y, 0f, 0f)); }
		}
	}

	public sealed class Mesh : Object {
		internal Mesh() {
		}

		public Vector3[] vertices { get; set; } = new Vector3[0];

		public int[] triangles { get; set; } = new int[0];

		public Color[] colors { get; set; } = new Color[0];

		internal Bounds Bounds() {
			if (vertices.Length == 0) {
				return new Bounds(Vector3.zero, Vector3.zero);
			}
			Bounds b = new Bounds(vertices[0], Vector3.zero);
			foreach (Vector3 v in vertices) {
				b.Encapsulate(v);
			}
			return b;
		}
	}
}
