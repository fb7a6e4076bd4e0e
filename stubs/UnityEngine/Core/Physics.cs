// Engine stand-in: colliders, ray casts against them and trigger messages. No bodies move here;
// boxes are tested in their own space, other colliders by their world bounds.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Collider : Component {
		internal Collider() {
		}

		private bool colliderEnabled = true;

		public bool enabled {
			get { return colliderEnabled; }
			set { colliderEnabled = value; }
		}

		public bool isTrigger { get; set; }

		/// <summary>The collider's box in its own space.</summary>
		internal virtual Bounds LocalBounds() {
			return new Bounds(Vector3.zero, Vector3.one);
		}

		public Bounds bounds {
			get { return Physics.WorldBounds(transform, LocalBounds()); }
		}
	}

	public class BoxCollider : Collider {
		internal BoxCollider() {
		}

		internal Vector3 center;
		internal Vector3 size = Vector3.one;

		/// <summary>Half the box's size.</summary>
		public Vector3 extents {
			get { return size * 0.5f; }
			set { size = value * 2f; }
		}

		internal override Bounds LocalBounds() {
			return new Bounds(center, size);
		}
	}

	public class MeshCollider : Collider {
		internal MeshCollider() {
		}

		public Mesh sharedMesh { get; set; }

		internal override Bounds LocalBounds() {
			return sharedMesh != null && sharedMesh.vertices.Length > 0 ? sharedMesh.Bounds() : new Bounds(Vector3.zero, Vector3.zero);
		}
	}

	public static class Physics {
		private static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal static Bounds WorldBounds(Transform t, Bounds local) {
			Vector3 min = local.min, max = local.max;
			Bounds world = new Bounds(t.TransformPoint(min), Vector3.zero);
			for (int i = 1; i < 8; i++) {
				world.Encapsulate(t.TransformPoint(new Vector3((i & 1) != 0 ? max.x : min.x, (i & 2) != 0 ? max.y : min.y, (i & 4) != 0 ? max.z : min.z)));
			}
			return world;
		}

		private static List<Collider> Active() {
			List<Collider> found = new List<Collider>();
			foreach (GameObject go in EngineHost.LiveObjects()) {
				if (go.activeInHierarchy) {
					found.AddRange(go.GetComponents<Collider>().Where(c => c.enabled));
				}
			}
			return found;
		}

		/// <summary>The nearest enabled collider on a layer in the mask that the ray meets within maxDistance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) {
			hitInfo = new RaycastHit();
			float best = float.PositiveInfinity;
			foreach (Collider c in Active()) {
				if ((layerMask & (1 << c.gameObject.layer)) == 0) {
					continue;
				}
				// The ray goes into the collider's own space, where its box is axis-aligned.
				Transform t = c.transform;
				Vector3 localOrigin = t.InverseTransformPoint(ray.origin);
				Vector3 localDir = t.InverseTransformPoint(ray.origin + ray.direction) - localOrigin;
				Bounds box = c.LocalBounds();
				if (!Flatten(ref box, localDir)) {
					continue;
				}
				if (box.IntersectRay(new Ray(localOrigin, localDir), out float localDistance)) {
					Vector3 point = t.TransformPoint(localOrigin + localDir.normalized * localDistance);
					float distance = Vector3.Distance(ray.origin, point);
					if (distance <= maxDistance && distance < best) {
						best = distance;
						hitInfo = new RaycastHit { collider = c, point = point, distance = distance };
					}
				}
			}
			return hitInfo.collider != null;
		}

		/// <summary>A box of no depth along an axis is still hit by a ray that crosses that plane.</summary>
		private static bool Flatten(ref Bounds box, Vector3 dir) {
			Vector3 e = box.extents;
			float eps = 1e-4f;
			box.extents = new Vector3(Mathf.Max(e.x, eps), Mathf.Max(e.y, eps), Mathf.Max(e.z, eps));
			return dir.sqrMagnitude > 0f;
		}

		/// <summary>Each fixed step: OnTriggerEnter, OnTriggerStay and OnTriggerExit between overlapping colliders where one is a trigger.</summary>
		internal static void FixedStep() {
			List<Collider> colliders = Active();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++) {
				for (int j = i + 1; j < colliders.Count; j++) {
					Collider a = colliders[i], b = colliders[j];
					if ((a.isTrigger || b.isTrigger) && a.gameObject != b.gameObject && a.bounds.Intersects(b.bounds)) {
						now.Add((a, b));
					}
				}
			}
			foreach ((Collider a, Collider b) in now) {
				string message = touching.Contains((a, b)) ? "OnTriggerStay" : "OnTriggerEnter";
				EngineHost.SendWithArgument(a.gameObject, message, b);
				EngineHost.SendWithArgument(b.gameObject, message, a);
			}
			foreach ((Collider a, Collider b) in touching) {
				if (!now.Contains((a, b))) {
					if (!a.destroyed) EngineHost.SendWithArgument(a.gameObject, "OnTriggerExit", b);
					if (!b.destroyed) EngineHost.SendWithArgument(b.gameObject, "OnTriggerExit", a);
				}
			}
			touching.Clear();
			touching.UnionWith(now);
		}

		internal static void Reset() {
			touching.Clear();
		}
	}
}
