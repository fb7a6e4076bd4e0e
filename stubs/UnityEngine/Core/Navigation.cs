// Engine stand-in: a navigation agent with no mesh. It walks its transform straight to the
// destination at its speed; every point counts as on the mesh.
namespace UnityEngine {
	public class NavMeshAgent : Behaviour, IEngineTick {
		internal NavMeshAgent() {
		}

		private Vector3 target;
		private bool hasPath, destinationSet;

		public float speed { get; set; } = 3.5f;

		public bool updatePosition { get; set; } = true;

		public bool updateRotation { get; set; } = true;

		public int walkableMask { get; set; } = -1;

		public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;

		public Vector3 velocity { get; set; }

		public bool isOnOffMeshLink {
			get { return false; }
		}

		public OffMeshLinkData currentOffMeshLinkData {
			get { return new OffMeshLinkData(); }
		}

		public Vector3 destination {
			get { return destinationSet ? target : transform.position; }
			set { SetDestination(value); }
		}

		/// <summary>The distance left to walk; 0 with no path.</summary>
		public float remainingDistance {
			get { return hasPath ? Vector3.Distance(transform.position, target) : 0f; }
		}

		/// <summary>The velocity the agent wants: toward the destination at full speed.</summary>
		public Vector3 desiredVelocity {
			get {
				if (!hasPath) {
					return Vector3.zero;
				}
				Vector3 toTarget = target - transform.position;
				return toTarget.magnitude < 1e-4f ? Vector3.zero : toTarget.normalized * speed;
			}
		}

		public bool SetDestination(Vector3 target) {
			this.target = target;
			hasPath = true;
			destinationSet = true;
			return true;
		}

		public void Stop() {
			hasPath = false;
			velocity = Vector3.zero;
		}

		/// <summary>A disabled agent leaves the mesh and forgets its path (its destination still reads back), so enabling it again leaves it standing where its transform is.</summary>
		internal void Disabled() {
			hasPath = false;
			velocity = Vector3.zero;
		}

		public void CompleteOffMeshLink() {
		}

		/// <summary>Nothing blocks the straight line, so this is false and the hit is the target itself.</summary>
		public bool Raycast(Vector3 targetPosition, out NavMeshHit hit) {
			hit = new NavMeshHit { position = targetPosition };
			return false;
		}

		void IEngineTick.EngineUpdate(float deltaTime) {
			if (!enabled || !hasPath || deltaTime <= 0f) {
				velocity = Vector3.zero;
				return;
			}
			Vector3 from = transform.position;
			Vector3 next = Vector3.MoveTowards(from, target, speed * deltaTime);
			velocity = (next - from) / deltaTime;
			if (updatePosition) {
				transform.position = next;
			}
			if (updateRotation) {
				Vector3 flat = new Vector3(next.x - from.x, 0f, next.z - from.z);
				if (flat.sqrMagnitude > 1e-8f) {
					transform.rotation = Quaternion.LookRotation(flat);
				}
			}
			if (Vector3.Distance(next, target) < 1e-4f) {
				velocity = Vector3.zero;
			}
		}
	}

	public struct NavMeshHit {
		public Vector3 position { get; internal set; }
	}

	public class OffMeshLink : Component {
		internal OffMeshLink() {
		}

	}

	public struct OffMeshLinkData {
		public Vector3 startPos { get; internal set; }

		public Vector3 endPos { get; internal set; }

		public OffMeshLinkType linkType { get; internal set; }

		public OffMeshLink offMeshLink { get; internal set; }
	}
}
