// Engine stand-in: Resources.Load reads the project's Resources/ folder. A .xml or .txt file is a
// TextAsset; a .prefab file is a GameObject template (see Prefab.cs); a sound or image file,
// blank placeholders included, is an AudioClip or Texture2D of that name, and a .mesh placeholder
// an empty Mesh. A missing name gives null.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public static class Resources {
		private static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

		internal static void ClearCache() {
			cache.Clear();
		}

		public static Object Load(string path) {
			return Load(path, typeof(Object));
		}

		public static Object Load(string path, Type systemTypeInstance) {
			string dir = Path.GetDirectoryName(Path.Combine(EngineHost.ResourcesPath, path));
			string stem = Path.GetFileName(path);
			if (!Directory.Exists(dir)) {
				return null;
			}
			foreach (string file in Directory.GetFiles(dir, stem + ".*")) {
				if (Path.GetFileNameWithoutExtension(file) != stem) {
					continue;
				}
				if (!cache.TryGetValue(file, out Object asset)) {
					asset = LoadFile(file, stem);
					if (asset == null) {
						continue;
					}
					cache[file] = asset;
				}
				if (systemTypeInstance.IsInstanceOfType(asset)) {
					return asset;
				}
			}
			return null;
		}

		private static Object LoadFile(string file, string name) {
			Object asset;
			switch (Path.GetExtension(file).ToLowerInvariant()) {
				case ".xml":
				case ".txt":
					asset = new TextAsset { content = File.ReadAllText(file) };
					break;
				case ".prefab":
					asset = Prefab.Load(File.ReadAllText(file));
					break;
				case ".wav":
				case ".ogg":
				case ".mp3":
					asset = new AudioClip();
					break;
				case ".png":
				case ".jpg":
				case ".tga":
				case ".psd":
					asset = new Texture2D();
					break;
				case ".ttf":
				case ".otf":
					asset = new Font();
					break;
				case ".mesh":
					asset = new Mesh();
					break;
				default:
					return null;
			}
			asset.name = name;
			return asset;
		}
	}
}
