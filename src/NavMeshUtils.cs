/*
 * Turns bits of a NavMeshAgent's walkable mask on or off, using the layer enum value directly as
 * the bit mask.
 */
using UnityEngine;

public class NavMeshUtils {
	public static void EnableLayer ( NavMeshAgent agent, NavMeshLayer layer ) {		
		int l = (int) layer;
		agent.walkableMask = agent.walkableMask | l;
	}
	
	public static void DisableLayer ( NavMeshAgent agent, NavMeshLayer layer ) {		
		int l = (int) layer;
		
		if ( (agent.walkableMask & l) > 0 ) {
			agent.walkableMask = agent.walkableMask ^ l;
		}		
	}
}
