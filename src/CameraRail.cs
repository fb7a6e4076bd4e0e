/*
 * Places this object at target's projection onto the line through direction along its forward
 * axis; the dot product gives the signed distance along that axis.
 */
using UnityEngine;

[RequireComponent(typeof(Cascade))]
public class CameraRail : MonoBehaviour {
	public Transform direction;
	public Transform target;
	
	public void CascadeUpdate() {
		float dist = Vector3.Dot(direction.forward, target.position - direction.position);
		transform.position = direction.position + direction.forward * dist;
	}
}
