using UnityEngine;

//used for the blocks of hedge
//when cursor clicks on this object, the marker will go to it, unless it's too close
public class MarkerHint : MonoBehaviour {
	public Transform hint; //transform to use as the hint
	public float minDistance; //the minimum distance the marker will be to this object
	public float maxDistance; //the maximum distance the marker can be to this object before the warp won't happen
	
	public void OnCursorUpAsButton () {
		if (Marker.main) {		
			float distance = Vector3.Distance(transform.position, Marker.main.follower.transform.position);
			// Nothing happens when the marker follower is within maxDistance.
			if (distance > maxDistance) {
				if (hint)
					Marker.main.Drop(hint.position);
				else if (renderer) {
					// Without a hint the drop point is the object's centre pulled back toward the
					// follower by the bounds extents along that direction, and then by minDistance
					// more.
					Vector3 direction = (transform.position - Marker.main.follower.transform.position).normalized;
					Vector3 correctionDistance = direction * minDistance;
					Bounds bounds;
					if (renderer)
						bounds = renderer.bounds;
					else
						bounds = collider.bounds;
					direction.x *= bounds.extents.x;
					direction.y *= bounds.extents.y;
					direction.z *= bounds.extents.z;
					Marker.main.Drop(transform.position - direction - correctionDistance);
				}
				else
					Marker.main.Drop(transform.position);
			}
		}
	}
}
