// Engine stand-in: immediate-mode GUI. What OnGUI draws is recorded as lines for the host to show;
// a Button returns true on the frame the host clicks a button with its text. Layout is a plain
// top-to-bottom flow of fixed-height rows.
using System.Collections.Generic;

namespace UnityEngine {
	public static class GUI {
		internal static readonly List<string> drawn = new List<string>();
		private static readonly List<string> drawing = new List<string>();
		internal static string pendingClick;
		private static string clickThisFrame;

		public static Color color { get; set; }

		internal static void Reset() {
			drawn.Clear();
			drawing.Clear();
			pendingClick = null;
			clickThisFrame = null;
			color = new Color(1f, 1f, 1f, 1f);
			GUILayout.Reset();
		}

		static GUI() {
			color = new Color(1f, 1f, 1f, 1f);
		}

		internal static void BeginFrame() {
			drawing.Clear();
			clickThisFrame = pendingClick;
			pendingClick = null;
			GUILayout.Reset();
		}

		internal static void BeginScript() {
			color = new Color(1f, 1f, 1f, 1f);
			GUILayout.Reset();
		}

		internal static void EndFrame() {
			drawn.Clear();
			drawn.AddRange(drawing);
			clickThisFrame = null;
		}

		internal static void Record(string kind, Rect r, string text) {
			drawing.Add(string.Format("{0} ({1:0},{2:0} {3:0}x{4:0}): {5}", kind, r.x, r.y, r.width, r.height, text.Replace("\n", "\\n")));
		}

		/// <summary>True once, for the first button drawn with the clicked text.</summary>
		internal static bool TakeClick(string text) {
			if (clickThisFrame != null && clickThisFrame == text) {
				clickThisFrame = null;
				return true;
			}
			return false;
		}

		public static void DrawTexture(Rect position, Texture image) {
			if (color.a > 0f && image != null) {
				Record("texture", position, image.name);
			}
		}
	}

	public sealed class GUILayoutOption {
		internal readonly float width;

		internal GUILayoutOption(float width) {
			this.width = width;
		}
	}

	public static class GUILayout {
		private const float RowHeight = 20f;
		private const float CharWidth = 8f;
		private static readonly Stack<Rect> areas = new Stack<Rect>();
		private static readonly Stack<bool> horizontal = new Stack<bool>();
		private static float x, y;

		internal static void Reset() {
			areas.Clear();
			horizontal.Clear();
			x = y = 0f;
		}

		private static Rect Place(string text, GUILayoutOption[] options) {
			float w = text.Length * CharWidth;
			foreach (GUILayoutOption o in options) {
				w = o.width;
			}
			Rect r = new Rect(x, y, w, RowHeight);
			if (horizontal.Count > 0 && horizontal.Peek()) {
				x += w;
			} else {
				y += RowHeight;
			}
			return r;
		}

		/// <summary>
		/// Only the layout origin moves to the area's corner here, while Unity also confines the
		/// layout to the area's size.
		/// </summary>
		public static void BeginArea(Rect screenRect) {
			areas.Push(screenRect);
			x = screenRect.x;
			y = screenRect.y;
		}

		public static void EndArea() {
			if (areas.Count > 0) {
				areas.Pop();
			}
		}

		/// <summary>
		/// The layout options are ignored here, unlike Unity, which sizes the group by them.
		/// </summary>
		public static void BeginHorizontal(params GUILayoutOption[] options) {
			horizontal.Push(true);
		}

		public static void EndHorizontal() {
			horizontal.Pop();
			x = areas.Count > 0 ? areas.Peek().x : 0f;
			y += RowHeight;
		}

		public static void BeginVertical(params GUILayoutOption[] options) {
			horizontal.Push(false);
		}

		public static void EndVertical() {
			horizontal.Pop();
		}

		/// <summary>
		/// Adds no space in this stub, unlike Unity, where a flexible space takes up the room left
		/// in its group.
		/// </summary>
		public static void FlexibleSpace() {
		}

		public static GUILayoutOption Width(float width) {
			return new GUILayoutOption(width);
		}

		public static void Label(string text, params GUILayoutOption[] options) {
			Rect r = Place(text, options);
			if (text.Length > 0 && GUI.color.a > 0f) {
				GUI.Record("label", r, text);
			}
		}

		/// <summary>
		/// The style is ignored here; Unity draws the label with it.
		/// </summary>
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) {
			Label(text, options);
		}

		/// <summary>
		/// The style is ignored here, unlike Unity, which draws the button with it.
		/// </summary>
		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) {
			GUI.Record("button", Place(text, options), text);
			return GUI.TakeClick(text);
		}
	}

	public class GUIStyle {
		public TextAnchor alignment { get; set; }

		public Font font { get; set; }

		public GUIStyleState normal { get; set; }

		public GUIStyleState hover { get; set; }

		public bool wordWrap { get; set; }
	}

	public class GUIStyleState {
		public Texture2D background { get; set; }

		public Color textColor { get; set; }
	}
}
