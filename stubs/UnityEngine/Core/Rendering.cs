// Engine stand-in: renderers, meshes, lights, cameras and GL as plain state. Nothing is drawn:
// GL records the vertices of each Begin/End so the host and tests can read them.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Renderer : Component {
		internal Renderer() {
		}

		private bool rendererEnabled = true;
		private Material ownMaterial = new Material();

		public bool enabled {
			get { return rendererEnabled; }
			set { rendererEnabled = value; }
		}

		public Material material {
			get { return ownMaterial; }
			set { ownMaterial = value; }
		}

		/// <summary>The world box of the object's mesh, or a unit box at its position when it has none.</summary>
		public Bounds bounds {
			get {
				MeshFilter filter = GetComponent<MeshFilter>();
				Mesh mesh = filter != null ? filter.sharedMesh : (this as SkinnedMeshRenderer)?.sharedMesh;
				return mesh != null && mesh.vertices.Length > 0 ? Physics.WorldBounds(transform, mesh.Bounds()) : new Bounds(transform.position, Vector3.one);
			}
		}
	}

	public class MeshRenderer : Renderer {
		internal MeshRenderer() {
		}

	}

	public class SkinnedMeshRenderer : Renderer {
		internal SkinnedMeshRenderer() {
		}

		public Mesh sharedMesh { get; set; }
	}

	public class MeshFilter : Component {
		internal MeshFilter() {
		}

		public Mesh sharedMesh { get; set; }

		/// <summary>The filter's own mesh, made on first use.</summary>
		public Mesh mesh {
			get {
				if (sharedMesh == null) {
					sharedMesh = new Mesh();
				}
				return sharedMesh;
			}
			set { sharedMesh = value; }
		}
	}

	public class Light : Behaviour {
		internal Light() {
		}

		public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);

		public float intensity { get; set; } = 1f;

		public float range { get; set; } = 10f;
	}

	/// <summary>A perspective camera; its pixel size is the screen's.</summary>
	public class Camera : Behaviour {
		internal Camera() {
		}

		public float fieldOfView { get; set; } = 60f;

		public float nearClipPlane { get; set; } = 0.3f;

		public float farClipPlane { get; set; } = 1000f;

		public Color backgroundColor { get; set; }

		public CameraClearFlags clearFlags { get; set; }

		/// <summary>Floats, as the engine of this era gives them.</summary>
		public float pixelWidth {
			get { return Screen.width; }
		}

		public float pixelHeight {
			get { return Screen.height; }
		}

		/// <summary>The first enabled camera tagged MainCamera.</summary>
		public static Camera main {
			get {
				foreach (Camera c in Enabled()) {
					if (c.tag == "MainCamera") {
						return c;
					}
				}
				return null;
			}
		}

		internal static List<Camera> Enabled() {
			List<Camera> cameras = new List<Camera>();
			foreach (GameObject go in EngineHost.LiveObjects()) {
				if (go.activeInHierarchy) {
					foreach (Camera c in go.GetComponents<Camera>()) {
						if (c.enabled) {
							cameras.Add(c);
						}
					}
				}
			}
			return cameras;
		}

		private float TanHalf() {
			return (float)Math.Tan(fieldOfView * 0.5f * Math.PI / 180.0);
		}

		private float Aspect() {
			return pixelHeight == 0f ? 1f : pixelWidth / pixelHeight;
		}

		/// <summary>x and y from 0 to 1 across the view, z the distance in front of the camera.</summary>
		public Vector3 WorldToViewportPoint(Vector3 position) {
			Vector3 local = transform.InverseTransformDirection(position - transform.position);
			float z = local.z;
			float depth = Math.Abs(z) < 1e-6f ? 1e-6f : z;
			float t = TanHalf();
			return new Vector3(0.5f + 0.5f * local.x / (depth * t * Aspect()), 0.5f + 0.5f * local.y / (depth * t), z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position) {
			float t = TanHalf();
			float z = position.z;
			Vector3 local = new Vector3((position.x - 0.5f) * 2f * z * t * Aspect(), (position.y - 0.5f) * 2f * z * t, z);
			return transform.position + transform.TransformDirection(local);
		}

		public Ray ViewportPointToRay(Vector3 position) {
			Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			return new Ray(near, near - transform.position);
		}

		/// <summary>Projection times world-to-camera (the camera looks down its local +z, the projection down -z).</summary>
		internal Matrix4x4 WorldToClipMatrix() {
			Matrix4x4 worldToCamera = Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
			return Matrix4x4.Perspective(fieldOfView, Aspect(), nearClipPlane, farClipPlane) * worldToCamera;
		}
	}

	/// <summary>Immediate-mode drawing: each Begin/End batch is recorded with its vertices under the current matrix.</summary>
	public static class GL {
		public const int LINES = 1;
		public const int TRIANGLES = 4;

		internal sealed class Batch {
			internal int mode;
			internal readonly List<Vector3> vertices = new List<Vector3>();
			internal readonly List<Color> colors = new List<Color>();
		}

		internal static readonly List<Batch> batches = new List<Batch>();
		private static readonly Stack<Matrix4x4> stack = new Stack<Matrix4x4>();
		private static Matrix4x4 current = Matrix4x4.identity;
		private static Batch open;
		private static Color currentColor = new Color(1f, 1f, 1f, 1f);

		public static void Begin(int mode) {
			open = new Batch { mode = mode };
		}

		public static void End() {
			if (open != null) {
				batches.Add(open);
				open = null;
			}
		}

		public static void Color(Color c) {
			currentColor = c;
		}

		public static void Vertex(Vector3 v) {
			Vertex3(v.x, v.y, v.z);
		}

		public static void Vertex3(float x, float y, float z) {
			if (open != null) {
				open.vertices.Add(current.MultiplyPoint3x4(new Vector3(x, y, z)));
				open.colors.Add(currentColor);
			}
		}

		public static void TexCoord2(float x, float y) {
		}

		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) {
		}

		public static void LoadOrtho() {
			current = Matrix4x4.identity;
		}

		/// <summary>Sets the model matrix (the engine's GL.MultMatrix replaces it rather than multiplying).</summary>
		public static void MultMatrix(Matrix4x4 m) {
			current = m;
		}

		public static void PushMatrix() {
			stack.Push(current);
		}

		public static void PopMatrix() {
			current = stack.Count > 0 ? stack.Pop() : Matrix4x4.identity;
		}
	}

	public static class Gizmos {
		public static void DrawCube(Vector3 center, Vector3 size) {
		}
	}

}
