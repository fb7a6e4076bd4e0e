/*
 * Each frame, moves every shadow to this object's height under its spot origin and turns it away
 * from the shared origin. It then shifts the shadow back by pullback and outward by the height
 * difference times shadowLiftFactor.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class HardTimesWreckShadowSpot {
	public Transform origin;
	public Transform shadow;
}

public class HardTimesWreckShadow: MonoBehaviour {
	public Transform origin;
	public List<HardTimesWreckShadowSpot> spots;
	public float shadowLiftFactor = 1f;
	public float pullback = 0.1f;

	public void Update(){
		foreach(var spot in spots){
			var projection = spot.origin.position;
			projection.y = transform.position.y;
			var forward = (projection - origin.position).normalized;
			spot.shadow.transform.forward = forward;
			// Clearing y after the facing is set lets the facing stay tilted while the offset
			// stays horizontal.
			forward.y = 0;
			spot.shadow.transform.position = projection - forward * pullback
				+ forward * Mathf.Abs(spot.origin.position.y - transform.position.y) * shadowLiftFactor;
		}
	}
}
