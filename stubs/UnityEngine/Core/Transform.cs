// Engine stand-in: Transform, the position, rotation and scale of an object within its parent.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	/// <summary>
	/// Keeps only local position, rotation and scale, with parent and child links. Every world
	/// value is recomputed through the parent chain on each read or write. Setting parent restores
	/// the world pose after the move.
	/// </summary>
	public class Transform : Component, IEnumerable {
		internal Transform() {
		}

		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		internal Vector3 localPos;
		internal Quaternion localRot = Quaternion.identity;
		internal Vector3 localScl = Vector3.one;

		internal Transform Root() {
			Transform t = this;
			while (t.parentTransform != null) {
				t = t.parentTransform;
			}
			return t;
		}

		internal IEnumerable<Transform> SelfAndDescendants() {
			yield return this;
			foreach (Transform child in children.ToArray()) {
				foreach (Transform t in child.SelfAndDescendants()) {
					yield return t;
				}
			}
		}

		/// <summary>Setting it keeps the world position, rotation and scale.</summary>
		public Transform parent {
			get { return parentTransform; }
			set { SetParent(value, true); }
		}

		internal void SetParent(Transform newParent, bool keepWorld) {
			Vector3 pos = position;
			Quaternion rot = rotation;
			Vector3 lossy = LossyScale();
			if (parentTransform != null) {
				parentTransform.children.Remove(this);
			}
			parentTransform = newParent;
			if (newParent != null) {
				newParent.children.Add(this);
			}
			if (keepWorld) {
				position = pos;
				rotation = rot;
				Vector3 ps = newParent != null ? newParent.LossyScale() : Vector3.one;
				localScl = new Vector3(Div(lossy.x, ps.x), Div(lossy.y, ps.y), Div(lossy.z, ps.z));
			}
		}

		private static float Div(float a, float b) {
			return b == 0f ? a : a / b;
		}

		internal Vector3 LossyScale() {
			Vector3 s = localScl;
			for (Transform t = parentTransform; t != null; t = t.parentTransform) {
				s = Vector3.Scale(s, t.localScl);
			}
			return s;
		}

		public Vector3 localPosition {
			get { return localPos; }
			set { localPos = value; }
		}

		public Vector3 localScale {
			get { return localScl; }
			set { localScl = value; }
		}

		public Vector3 localEulerAngles {
			get { return localRot.EulerAngles(); }
			set { localRot = Quaternion.Euler(value); }
		}

		public Vector3 position {
			get { return parentTransform == null ? localPos : parentTransform.TransformPoint(localPos); }
			set { localPos = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
		}

		public Quaternion rotation {
			get { return parentTransform == null ? localRot : Quaternion.Mul(parentTransform.rotation, localRot); }
			set { localRot = parentTransform == null ? value : Quaternion.Mul(Quaternion.Inverse(parentTransform.rotation), value); }
		}

		public Vector3 eulerAngles {
			get { return rotation.EulerAngles(); }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 forward {
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation(value); }
		}

		public Matrix4x4 localToWorldMatrix {
			get {
				Matrix4x4 m = Matrix4x4.TRS(localPos, localRot, localScl);
				return parentTransform == null ? m : parentTransform.localToWorldMatrix * m;
			}
		}

		public Vector3 TransformPoint(Vector3 point) {
			return localToWorldMatrix.MultiplyPoint3x4(point);
		}

		public Vector3 InverseTransformPoint(Vector3 point) {
			return localToWorldMatrix.inverse.MultiplyPoint3x4(point);
		}

		/// <summary>Rotates a direction; scale does not apply.</summary>
		public Vector3 TransformDirection(Vector3 direction) {
			return rotation * direction;
		}

		public Vector3 InverseTransformDirection(Vector3 direction) {
			return Quaternion.Inverse(rotation) * direction;
		}

		public void LookAt(Vector3 worldPosition) {
			Vector3 dir = worldPosition - position;
			if (dir.sqrMagnitude > 1e-10f) {
				rotation = Quaternion.LookRotation(dir);
			}
		}

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate(Vector3 translation) {
			position = position + TransformDirection(translation);
		}

		/// <summary>Turns about the object's own axes by Euler angles in degrees.</summary>
		public void Rotate(Vector3 eulerAngles) {
			localRot = Quaternion.Mul(localRot, Quaternion.Euler(eulerAngles));
		}

		/// <summary>A child by name, or a path "a/b"; a leading "/" starts from the scene's roots.</summary>
		public Transform Find(string name) {
			return FindPath(this, name);
		}

		internal static Transform FindPath(Transform from, string path) {
			IEnumerable<Transform> candidates;
			if (path.StartsWith("/") || from == null) {
				candidates = EngineHost.Roots();
				path = path.TrimStart('/');
			} else {
				candidates = from.children;
			}
			string[] parts = path.Split('/');
			Transform current = null;
			for (int i = 0; i < parts.Length; i++) {
				current = null;
				foreach (Transform t in candidates) {
					if (t.gameObject.name == parts[i] && !t.destroyed) {
						current = t;
						break;
					}
				}
				if (current == null) {
					return null;
				}
				candidates = current.children;
			}
			return current;
		}

		/// <summary>Each direct child.</summary>
		public IEnumerator GetEnumerator() {
			// Walks a copy of the child list, so reparenting children inside a foreach still
			// visits each one once. Unity's enumerator reads the live list by index and can skip
			// children moved during the loop.
			return children.ToArray().GetEnumerator();
		}
	}
}
