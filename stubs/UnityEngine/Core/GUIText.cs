// Engine stand-in: GUIText, text placed on the screen in viewport units, measured in a fixed
// monospace cell so that its screen rectangle can be computed.
namespace UnityEngine {
	public class GUIElement : Behaviour {
		internal GUIElement() {
		}

		public Rect GetScreenRect() {
			return GetScreenRect(null);
		}

		public virtual Rect GetScreenRect(Camera camera) {
			return new Rect(0f, 0f, 0f, 0f);
		}
	}

	public class GUIText : GUIElement {
		internal GUIText() {
		}

		/// <summary>The size of one glyph in pixels.</summary>
		internal const float CellWidth = 10f, CellHeight = 20f;

		public string text { get; set; } = string.Empty;

		public TextAnchor anchor { get; set; }

		public TextAlignment alignment { get; set; }

		public Vector2 pixelOffset { get; set; }

		public float lineSpacing { get; set; } = 1f;

		public Material material { get; set; } = new Material();

		/// <summary>Pixels from the bottom left: the text's box placed at the object's viewport position plus the pixel offset, by its anchor.</summary>
		public override Rect GetScreenRect(Camera camera) {
			string[] lines = text.Split('\n');
			int columns = 0;
			foreach (string line in lines) {
				columns = Mathf.Max(columns, line.Length);
			}
			float w = columns * CellWidth;
			float h = text.Length == 0 ? 0f : CellHeight + (lines.Length - 1) * CellHeight * lineSpacing;
			Vector3 p = transform.position;
			float x = p.x * Screen.width + pixelOffset.x;
			float y = p.y * Screen.height + pixelOffset.y;
			if (anchor == TextAnchor.MiddleCenter) {
				return new Rect(x - w / 2f, y - h / 2f, w, h);
			}
			return new Rect(x, y - h, w, h);
		}
	}
}
