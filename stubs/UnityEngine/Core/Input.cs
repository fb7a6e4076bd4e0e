// Engine stand-in: input as the host sets it for each frame; there is no device.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Input {
		internal static Vector3 mousePositionNext;
		internal static Vector2 axisNext;
		internal static bool buttonNext;
		internal static readonly HashSet<KeyCode> keysNext = new HashSet<KeyCode>();
		private static Vector3 mousePos;
		private static Vector2 axis;
		private static bool button, buttonDown, buttonUp;
		private static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		private static HashSet<KeyCode> keysUp = new HashSet<KeyCode>();

		internal static void BeginFrame() {
			mousePos = mousePositionNext;
			axis = axisNext;
			buttonDown = buttonNext && !button;
			buttonUp = !buttonNext && button;
			button = buttonNext;
			keysUp = keysDown;
			keysDown = new HashSet<KeyCode>(keysNext);
			keysUp.ExceptWith(keysDown);
			keysNext.Clear();
		}

		internal static void EndFrame() {
			axisNext = Vector2.zero;
		}

		internal static void Reset() {
			mousePositionNext = mousePos = Vector3.zero;
			axisNext = axis = Vector2.zero;
			buttonNext = button = buttonDown = buttonUp = false;
			keysNext.Clear();
			keysDown.Clear();
			keysUp.Clear();
		}

		public static Vector3 mousePosition {
			get { return mousePos; }
		}

		/// <summary>"Mouse X" and "Mouse Y": the mouse's movement this frame, in pixels scaled down as the engine's default axis sensitivity.</summary>
		public static float GetAxis(string axisName) {
			if (axisName == "Mouse X") {
				return axis.x * 0.1f;
			}
			if (axisName == "Mouse Y") {
				return axis.y * 0.1f;
			}
			// Any other axis name gives 0 here, unlike Unity, which throws for an axis that is not
			// set up.
			return 0f;
		}

		public static bool GetKeyDown(KeyCode key) {
			return keysDown.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key) {
			return keysUp.Contains(key);
		}

		public static bool GetMouseButtonDown(int button) {
			// Only button 0 is tracked here, so other buttons always read false, while Unity also
			// reports the right and middle buttons.
			return button == 0 && buttonDown;
		}

		public static bool GetMouseButtonUp(int button) {
			return button == 0 && buttonUp;
		}
	}

	public struct Resolution {
		public int width { get; internal set; }

		public int height { get; internal set; }
	}

	/// <summary>The window's size and cursor flags: plain state.</summary>
	public static class Screen {
		private static int screenWidth, screenHeight;

		internal static void Reset() {
			screenWidth = 1280;
			screenHeight = 720;
			showCursor = true;
			lockCursor = false;
		}

		static Screen() {
			Reset();
		}

		public static int width {
			get { return screenWidth; }
		}

		public static int height {
			get { return screenHeight; }
		}

		public static bool showCursor { get; set; }

		public static bool lockCursor { get; set; }

		/// <summary>The sizes the display offers, smallest first.</summary>
		public static Resolution[] resolutions {
			get {
				return new[] {
					new Resolution { width = 1024, height = 768 },
					new Resolution { width = 1280, height = 720 },
					new Resolution { width = 1920, height = 1080 }
				};
			}
		}

		public static void SetResolution(int width, int height, bool fullscreen) {
			screenWidth = width;
			screenHeight = height;
		}
	}
}
