/*
 * Follows the target with a smoothed camera held at a fixed height. It yaws the camera by an
 * amount proportional to the agent's speed, signed by whether the agent moves toward the camera's
 * left or right. The static main reference lets other code snap the camera into place through
 * SetPosition.
 */
using UnityEngine;

public class OverworldRoadmapCameraControl : MonoBehaviour {
	public Transform target;
	public NavMeshAgent agent;
	
	public static OverworldRoadmapCameraControl main;
	
	protected float rotation;
	protected float rotationVelocity;
	protected Vector3 originalRotation;
	private float originalHeight;
	
	private Vector3 velocity;
	public float smoothTime = 3.0F;
	public float tilt = 10f;
	
	void Awake () {
		main = this;
		// The height and rotation captured here are the fixed baseline used every later frame.
		originalHeight = transform.position.y;
		originalRotation = transform.localEulerAngles;
	}
	
	// Update is called once per frame	
	void LateUpdate () {
		Vector3 desiredPosition = target.position;
		desiredPosition.y = originalHeight;
		transform.position = Vector3.SmoothDamp(transform.position, desiredPosition, ref velocity, smoothTime);
		
		Vector3 local = Camera.main.transform.InverseTransformDirection(agent.velocity);	
		float side = local.x < 0 ? -1 : 1;
		
		// With tilt 10 and speed 2, the target yaw offset is ±20 degrees, approached with a
		// smoothing time of 3 seconds.
		rotation = Mathf.SmoothDamp(rotation, side * tilt * agent.velocity.magnitude, ref rotationVelocity, 3);
		
		Vector3 l = originalRotation;
		l.y += rotation;
		transform.localEulerAngles = l;
	}
	
	public void SetPosition(Vector3 targetPosition) {
		Vector3 p = targetPosition;
		// Snaps without smoothing; the velocity used by SmoothDamp is left unchanged.
		p.y = originalHeight;
		transform.position = p;
	}	
}
