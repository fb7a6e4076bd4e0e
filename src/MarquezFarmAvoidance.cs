/*
 * Turns obstacle avoidance off for any NavMeshAgent inside this trigger and sets high-quality
 * avoidance on exit, whatever the agent had before.
 */
using UnityEngine;

public class MarquezFarmAvoidance : MonoBehaviour {
	public void OnTriggerEnter (Collider other) {
		NavMeshAgent agent = other.GetComponent<NavMeshAgent>();
		if (agent != null) {
			agent.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
		}
	}
	
	public void OnTriggerExit (Collider other) {
		NavMeshAgent agent = other.GetComponent<NavMeshAgent>();
		if (agent != null) {
			agent.obstacleAvoidanceType = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
		}
	}
}
