// Engine stand-in: plain frustum / box tests (not the engine's own code).
using System;

namespace UnityEngine {
	public static class GeometryUtility {
		public static Plane[] CalculateFrustumPlanes(Camera camera) {
			return CalculateFrustumPlanes(camera.WorldToClipMatrix());
		}

		// m = projection * worldToCamera (OpenGL clip space, -w <= x,y,z <= w).
		// Returns left, right, bottom, top, near, far; normals point into the frustum.
		internal static Plane[] CalculateFrustumPlanes(Matrix4x4 m) {
			Plane[] planes = new Plane[6];
			for (int i = 0; i < 6; i++) {
				int row = i / 2;
				float s = (i % 2 == 0) ? 1f : -1f;
				float a = m[3, 0] + s * m[row, 0];
				float b = m[3, 1] + s * m[row, 1];
				float c = m[3, 2] + s * m[row, 2];
				float d = m[3, 3] + s * m[row, 3];
				float len = (float)Math.Sqrt(a * a + b * b + c * c);
				Plane p = new Plane();
				p.normal = new Vector3(a / len, b / len, c / len);
				p.distance = d / len;
				planes[i] = p;
			}
			return planes;
		}

		// False only when the box lies entirely on the negative side of some plane.
		public static bool TestPlanesAABB(Plane[] planes, Bounds bounds) {
			Vector3 c = bounds.center, e = bounds.extents;
			for (int i = 0; i < planes.Length; i++) {
				Vector3 n = planes[i].normal;
				float r = Math.Abs(n.x) * e.x + Math.Abs(n.y) * e.y + Math.Abs(n.z) * e.z;
				if (Vector3.Dot(n, c) + planes[i].distance + r < 0f) return false;
			}
			return true;
		}
	}
}
