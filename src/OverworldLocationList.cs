/*
 * Places the truck, the map marker and the roadmap camera at the location named by the
 * overworld-location game variable, one frame after Start. Locations come from an inspector list
 * keyed by name. A duplicate name makes Dictionary.Add throw, and an unknown name makes the lookup
 * throw.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class OverworldLocation {
	public string name;
	public Transform transform;
}

public class OverworldLocationList : MonoBehaviour {
	public Transform truck;
	public List<OverworldLocation> locations;
	
	Dictionary<string, Transform> locationMap;	
	
	// Use this for initialization
	void Start () {
		StartCoroutine(TimeUtils.DelayOneFrame( delegate () {	
			locationMap = new Dictionary<string, Transform>();
			
			foreach ( OverworldLocation overworldLocation in locations ) {
				locationMap.Add(overworldLocation.name, overworldLocation.transform);
			}

			string locationName = GameStateManager.main.GetGameVar("overworld-location").ToString();
			truck.position = locationMap[locationName].position;
			Marker.main.Warp(truck.transform.position);
			OverworldRoadmapCameraControl.main.SetPosition(truck.transform.position);
		}));
	}
}
