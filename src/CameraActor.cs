/*
 * Moves this object after a follow point with SmoothDamp. That point is the follower collider's
 * position, or the active CameraActorHint's position while the hint and its collider are enabled.
 * Movement starts once the desired point leaves the viewport box set by extents, or a hint is
 * active but not yet reached. It stops again within minDistance of the target.
 */
using UnityEngine;

[RequireComponent (typeof (Cascade))]
public class CameraActor : MonoBehaviour {
	public Vector2 extents;
	public Collider targetCollider;
	public Collider followerCollider;
	
	[HideInInspector]
	public CameraActorHint hint;
	
	protected bool following;
	
	public float smoothTime = 0.5f;
	public float minSpeed = 5;
	public float maxSpeed = 5;
	public float minDistance = 0.1f;
	public float acceleration = 10;
	
	protected float speed;
	protected Vector3 target;
	protected Vector3 velocity;
	
	public void Start() {
		target = followerCollider.transform.position;
		transform.position = target;
	}
	
	public void CascadeUpdate() {
		if(enabled) {
			bool valid = hint && hint.enabled && hint.collider.enabled;
			bool atTarget = valid && Vector3.Distance(hint.transform.position, transform.position) < minDistance;
			Vector3 desiredTarget;
			
			if(valid) {
				desiredTarget = hint.transform.position;
			} else {
				desiredTarget = followerCollider.transform.position;
			}
			// The intermediate target moves at minSpeed under a hint and at maxSpeed otherwise, in
			// units per second.
			target = Vector3.MoveTowards(target, desiredTarget, (valid ? minSpeed : maxSpeed) * Time.deltaTime);
			
			Vector3 viewportPos = Camera.main.WorldToViewportPoint(desiredTarget);
			
			// Viewport 0..1 is remapped to -1..1, so with extents.x = 0.5 a point at viewport x
			// 0.8 gives 0.6 and starts following.
			if((valid && !atTarget) || Mathf.Abs(viewportPos.x * 2 - 1) > extents.x || Mathf.Abs(viewportPos.y * 2 - 1) > extents.y) {
				following = true;
			}
			
			if(following) {
				speed = Mathf.MoveTowards(speed, valid ? minSpeed : maxSpeed, Time.deltaTime * acceleration);
				transform.position = Vector3.SmoothDamp(transform.position, target, ref velocity, smoothTime, speed);
				if((target - transform.position).magnitude < minDistance) {
					following = false;
				}
				// Near standstill the speed cap returns to 0, so the next move ramps up again by
				// acceleration.
				if(velocity.magnitude < 0.1f) {
					speed = 0;
				}
			} else {
				speed = 0;
				velocity = Vector3.zero;
			}
		}
	}
	
	public void SnapToTarget() {
		speed = 0;
		velocity = Vector3.zero;
		target = targetCollider.transform.position;
		transform.position = target;
		following = false;
	}
}
