/*
 * Parks the player's followers at fixed standby spots while the player is inside this object's
 * trigger. Start builds one spot per assigned location, or a single spot at this object when none
 * are assigned, so it must run before any trigger event. On entry each CharacterFollower whose
 * target is the player's NavMeshAgent claims the first available spot and has its targetOverride
 * pointed at it. On exit that override and the spot's follower are both cleared.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharacterStandby : MonoBehaviour {
	public List<Transform> locations;

	protected int spotCursor;
	protected List<CharacterStandbySpot> spots;

	public void Start () {
		spotCursor = 0;
		spots = new List<CharacterStandbySpot>();
		if (locations.Count > 0) {
			foreach (Transform location in locations) {
				CharacterStandbySpot spot = new CharacterStandbySpot();
				spot.location = location;
				spots.Add(spot);
			}
		} else {
			CharacterStandbySpot spot = new CharacterStandbySpot();
			spot.location = this.transform;
			spots.Add(spot);
		}
	}

	public void OnTriggerEnter (Collider other) {
		if (other.tag == "Player") {
			LockFollowers(other.GetComponent<NavMeshAgent>());
		}
	}

	public void OnTriggerExit (Collider other) {
		if (other.tag == "Player") {
			ReleaseFollowers(other.GetComponent<NavMeshAgent>());
		}
	}

	public void LockFollowers (NavMeshAgent player) {
		foreach (CharacterFollower follower in FindObjectsOfType(typeof(CharacterFollower))) {
			if (follower.target == player) {
				TakeSpot(follower);
			}
		}
	}

	public void ReleaseFollowers (NavMeshAgent player) {
		foreach (CharacterFollower follower in FindObjectsOfType(typeof(CharacterFollower))) {
			if (follower.target == player) {
				ReturnSpot(follower);
			}
		}
	}

	public void TakeSpot (CharacterFollower follower) {
		foreach (CharacterStandbySpot spot in spots) {
			// When every spot is taken the loop falls through, and a new spot is made below.
			if (!spot.available) continue;
			spot.follower = follower;
			spot.follower.targetOverride = spot.location;
			return;
		}

		CharacterStandbySpot newSpot = NewSpot();

		newSpot.follower = follower;
		newSpot.follower.targetOverride = newSpot.location;
	}

	public void ReturnSpot (CharacterFollower follower) {
		foreach (CharacterStandbySpot spot in spots) {
			if (spot.follower != follower) continue;
			spot.follower.targetOverride = null;
			spot.follower = null;
			return;
		}
	}

	public CharacterStandbySpot NewSpot () {
		// spotCursor walks the list in order and clones are appended to it, so overflow cycles
		// through the spots and then their clones: with locations A and B, extra followers get
		// clones of A, then B, then A's clone.
		CharacterStandbySpot parentSpot = spots[spotCursor++];
		CharacterStandbySpot newSpot = new CharacterStandbySpot();

		GameObject newSpotObject = new GameObject(parentSpot.location.gameObject.name + "_" + parentSpot.nextOffset.ToString());

		newSpotObject.transform.position = parentSpot.location.position;
		newSpotObject.transform.rotation = parentSpot.location.rotation;

		// Rotation is copied first because forward comes from it, which puts the clone one unit
		// behind its parent.
		newSpotObject.transform.position -= newSpotObject.transform.forward;

		newSpot.location = newSpotObject.transform;
		newSpot.offset = parentSpot.nextOffset++;

		spots.Add(newSpot);

		return newSpot;
	}
}
