using UnityEngine;

/// <summary>
/// What the character is looking at. While poi is set the character turns about its vertical axis
/// to face it; a manual point is faced even while walking, any other only while standing still.
/// It never turns while CharacterManager.MoveTo is under way, since that move ends on its own
/// facing before it calls back.
/// </summary>
public class CharacterPointOfInterest : MonoBehaviour {
	public Transform poi;
	
	/// <summary>
	/// Set while a script, such as CharacterManager.LookAt, chooses the point.
	/// </summary>
	public bool manual;
	
	private float turnSpeed = 5f;
	private NavMeshAgent agent;
	private CharacterManager manager;
	
	public void Awake () {
		agent = GetComponent<NavMeshAgent>();
		manager = GetComponent<CharacterManager>();
	}
	
	public void LateUpdate () {
		if (poi == null) {
			return;
		}
		if (manager != null && (manager.movingToDestinationLeeway || manager.movingToDestination || manager.applyingFinalPosition || manager.applyingFinalRotation)) {
			return;
		}
		bool walking = agent != null && agent.enabled && agent.velocity.magnitude > 0.01f;
		if (walking && !manual) {
			return;
		}
		Vector3 direction = poi.position - transform.position;
		direction.y = 0f;
		if (direction.magnitude < 0.001f) {
			return;
		}
		transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(direction), Mathf.Clamp01(turnSpeed * Time.deltaTime));
	}
}
