/*
 * Road trigger: while the player stays inside, it pushes the road's name to the title display and
 * fires the background-sound event for its road type every frame. Leaving the trigger pops the
 * name.
 */
using UnityEngine;

public class OverworldRoadTitleTrigger : MonoBehaviour {
	public string roadName = string.Empty;
	public OverworldBackgroundSound backgroundSound = OverworldBackgroundSound.CountryRoad;
	
	void Awake () {
		if (roadName == string.Empty) {
			// Derives the name from the object name, so "Collider_Main_Street" becomes "Main
			// Street".
			roadName = gameObject.name.Replace("Collider_", string.Empty).Replace("_", " ");
		}
	}
	
	void OnTriggerStay ( Collider other ) {
		if ( other.tag == "Player" ) {
			OverworldRoadmapTitleDisplay.main.PushTitle(roadName);
			
			if (backgroundSound == OverworldBackgroundSound.BusyHighway) {
				EventManager.TriggerEvent("overworld-busy-highway");
			} else if (backgroundSound == OverworldBackgroundSound.CountryRoad) {
				EventManager.TriggerEvent("overworld-country-road");
			}
		}
	}
	
	void OnTriggerExit ( Collider other ) {
		if ( other.tag == "Player" ) {
			OverworldRoadmapTitleDisplay.main.PopTitle(roadName);
		}
	}
}
