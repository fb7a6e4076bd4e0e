// Engine stand-in: plain axis-aligned bounding box (not the engine's own code).
using System;

namespace UnityEngine {
	/// <summary>
	/// Stores center and half-extents; min, max and size are derived on each read. SetMinMax and
	/// both Encapsulate methods rewrite the center and the extents together.
	/// </summary>
	public struct Bounds {
		Vector3 m_Center;
		Vector3 m_Extents;

		public Bounds(Vector3 center, Vector3 size) {
			m_Center = center;
			m_Extents = size * 0.5f;
		}

		public Vector3 center { get { return m_Center; } set { m_Center = value; } }
		public Vector3 extents { get { return m_Extents; } set { m_Extents = value; } }
		public Vector3 min { get { return m_Center - m_Extents; } }
		public Vector3 max { get { return m_Center + m_Extents; } }
		internal Vector3 size { get { return m_Extents * 2f; } set { m_Extents = value * 0.5f; } }

		internal void SetMinMax(Vector3 min, Vector3 max) {
			m_Extents = (max - min) * 0.5f;
			m_Center = min + m_Extents;
		}

		public void Encapsulate(Vector3 point) {
			SetMinMax(Vector3.Min(min, point), Vector3.Max(max, point));
		}

		internal void Encapsulate(Bounds b) {
			SetMinMax(Vector3.Min(min, b.min), Vector3.Max(max, b.max));
		}

		internal bool Contains(Vector3 p) {
			Vector3 lo = min, hi = max;
			return p.x >= lo.x && p.x <= hi.x && p.y >= lo.y && p.y <= hi.y && p.z >= lo.z && p.z <= hi.z;
		}

		internal bool Intersects(Bounds b) {
			Vector3 lo = min, hi = max, blo = b.min, bhi = b.max;
			return lo.x <= bhi.x && hi.x >= blo.x && lo.y <= bhi.y && hi.y >= blo.y && lo.z <= bhi.z && hi.z >= blo.z;
		}

		// Slab test. distance = 0 when the origin is inside the box.
		internal bool IntersectRay(Ray ray, out float distance) {
			Vector3 o = ray.origin, d = ray.direction, lo = min, hi = max;
			float tmin = 0f, tmax = float.PositiveInfinity;
			for (int i = 0; i < 3; i++) {
				float oi = i == 0 ? o.x : i == 1 ? o.y : o.z;
				float di = i == 0 ? d.x : i == 1 ? d.y : d.z;
				float li = i == 0 ? lo.x : i == 1 ? lo.y : lo.z;
				float hi_ = i == 0 ? hi.x : i == 1 ? hi.y : hi.z;
				if (Math.Abs(di) < 1e-12f) {
					if (oi < li || oi > hi_) {
						distance = 0f;
						return false;
					}
					continue;
				}
				float inv = 1f / di;
				float t1 = (li - oi) * inv, t2 = (hi_ - oi) * inv;
				if (t1 > t2) {
					float tt = t1;
					t1 = t2;
					t2 = tt;
				}
				if (t1 > tmin) tmin = t1;
				if (t2 < tmax) tmax = t2;
				if (tmin > tmax) {
					distance = 0f;
					return false;
				}
			}
			distance = tmin;
			return true;
		}

		public override string ToString() {
			return "Center: " + m_Center + ", Extents: " + m_Extents;
		}
	}
}
