// Engine stand-in: plain raycast result (not the engine's own code).

namespace UnityEngine {
	public struct RaycastHit {
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
		internal Vector3 normal { get; set; }
		internal float distance { get; set; }
	}
}
