// Engine stand-in: plain 2D rectangle (not the engine's own code).
using System.Globalization;

namespace UnityEngine {
	/// <summary>
	/// xMax and yMax are x plus width and y plus height, so with a negative width or height
	/// Contains matches no point.
	/// </summary>
	public struct Rect {
		float m_X;
		float m_Y;
		float m_Width;
		float m_Height;

		public Rect(float x, float y, float width, float height) {
			m_X = x;
			m_Y = y;
			m_Width = width;
			m_Height = height;
		}

		internal float x { get { return m_X; } set { m_X = value; } }
		internal float y { get { return m_Y; } set { m_Y = value; } }
		public float width { get { return m_Width; } set { m_Width = value; } }
		public float height { get { return m_Height; } set { m_Height = value; } }
		internal float xMin { get { return m_X; } }
		internal float yMin { get { return m_Y; } }
		internal float xMax { get { return m_X + m_Width; } }
		internal float yMax { get { return m_Y + m_Height; } }

		// Min edges inclusive, max edges exclusive.
		internal bool Contains(Vector2 point) {
			return point.x >= xMin && point.x < xMax && point.y >= yMin && point.y < yMax;
		}

		public override string ToString() {
			return string.Format(CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", m_X, m_Y, m_Width, m_Height);
		}
	}
}
