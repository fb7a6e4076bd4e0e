/*
 * Lets the Animation component run for only one frame every step seconds, so the pose advances in
 * jumps.
 */
using UnityEngine;

public class StopMotion : MonoBehaviour {
	
	private float deltaTime;
	public float step = 0.05f; //sec
	private bool dirty = true;
	
	public void Awake() {
		if (enabled)
			animation.enabled = false;
	}
	
	public void Update() {
		if (dirty) {
			dirty = false;
			animation.enabled = false;
		}
		
		deltaTime +=  Time.deltaTime;
		
		if ( deltaTime >= step) {
			dirty = true;
			// Subtracting keeps the remainder: with step 0.05 and 0.02 s frames the sum reaches
			// 0.06, fires, and carries 0.01 over.
			deltaTime -= step;
			animation.enabled = true;
		}
	}
}
