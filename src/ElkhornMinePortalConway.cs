/*
 * Sets Conway's platform-movement mobility to 0 when the scene starts.
 */
using UnityEngine;

public class ElkhornMinePortalConway : MonoBehaviour {
	protected NavMeshAgent agent;
	
	protected CharacterPlatformMovement platformMovement;
	
	public void Start() {
		agent = GetComponent<NavMeshAgent>();
		
		platformMovement = GetComponent<CharacterPlatformMovement>();
		platformMovement.mobility = 0 ;
	}
}
