/*
 * Keeps the dog actor suppressed until a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class HardTimesWreckActivateDogTrigger: MonoBehaviour {
	public Actor dogActor;

	void Start(){
		dogActor.suppress = true;
	}

	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Player"){
			dogActor.suppress = false;
		}
	}
}
