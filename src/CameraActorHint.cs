/*
 * Claims the actor's hint while both its target and follower colliders stay in this trigger.
 * OnTriggerStay sets the flags, and FixedUpdate consumes and clears them each physics step.
 */
using UnityEngine;

public class CameraActorHint : MonoBehaviour {
	
	public CameraActor cameraActor;
	
	protected bool haveTarget;
	protected bool haveFollower;
	
	public void FixedUpdate() {
		if(haveTarget && haveFollower) {
			cameraActor.hint = this;
		} else if(!haveFollower && cameraActor.hint == this) {
			cameraActor.hint = null;
		}
		haveTarget = false;
		haveFollower = false;
	}
	
	public void OnTriggerStay(Collider other) {
		if(other == cameraActor.targetCollider) {
			haveTarget = true;
		}
		if(other == cameraActor.followerCollider) {
			haveFollower = true;
		}
	}
	
}
