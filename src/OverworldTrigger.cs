/*
 * Handles clicks on the overworld map. It releases any current actor and drops the marker at the
 * clicked point, or at the nearest nav mesh vertex when the agent cannot set that point as its
 * destination. The agent's destination is only probed, and the previous destination is restored
 * before the marker drop.
 */
using UnityEngine;

public class OverworldTrigger : MarkerTrigger {
	public GameObject navMeshObject;
	public NavMeshAgent agent;
	
	Mesh navMesh;
	
	public void Start () {	
		navMesh = navMeshObject.GetComponent<MeshFilter>().mesh;
		Cursor.main.EnterScreenSpace();
	}
	
	public override void OnCursorUp () {
		if (Actor.current != null) {
			Actor.current.Release();			
			Marker.main.Unlock(false);
		}
		
		Vector3 targetPosition = Cursor.main.position;
		Vector3 currentPosition = agent.destination;
		
		if (!agent.SetDestination(targetPosition)) {
			targetPosition = GetNearestVertex(targetPosition);
		}
		// Restores the earlier destination so that the probe alone does not redirect the truck.
		agent.SetDestination(currentPosition);
		
		cursorActive = false;
		Marker.main.Drop(targetPosition, false, true);
	}
	
	Vector3 GetNearestVertex(Vector3 point) {
		// Distances are compared in the mesh's local space, and the winning vertex is converted
		// back to world space.
		point = navMeshObject.transform.InverseTransformPoint(point);
		float minDist = Mathf.Infinity;
		Vector3 v = Vector3.zero;
		foreach (Vector3 v2 in navMesh.vertices) {
			Vector3 dir = point - v2;
			float dist = dir.sqrMagnitude;
			
			if (dist < minDist) {
				minDist = dist;
				v = v2;
			} 
		}
		
		return navMeshObject.transform.TransformPoint(v);
	}
}
