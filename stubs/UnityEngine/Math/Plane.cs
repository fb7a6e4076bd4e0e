// Engine stand-in: plain 3D plane (not the engine's own code).

namespace UnityEngine {
	// Points p on the plane satisfy Dot(normal, p) + distance = 0.
	public struct Plane {
		internal Vector3 normal;
		internal float distance;

		internal Plane(Vector3 inNormal, Vector3 inPoint) {
			normal = inNormal.normalized;
			distance = -Vector3.Dot(normal, inPoint);
		}

		internal Plane(Vector3 inNormal, float d) {
			normal = inNormal.normalized;
			distance = d;
		}

		public override string ToString() {
			return "(normal:" + normal + ", distance:" + distance + ")";
		}
	}
}
