/*
 * Hides a map icon and its child renderers until it is discovered. A coroutine re-checks both
 * conditions every two seconds, with an empty string counting as met. The player entering the
 * trigger can also discover the icon if its discoverable condition holds, which records the
 * discovered condition as a game variable. Once discovered, the icon stays shown.
 */
using UnityEngine;
using System.Collections;

public class OverworldDiscoverableLocationIcon : MonoBehaviour {
	public string discoverableCondition = string.Empty;
	public string discoveredCondition = string.Empty;
	public Actor triggeredActor;

	bool discovered;
	
	// Use this for initialization
	IEnumerator Start () {
		while (true) {
			if (discoverableCondition == string.Empty || GameStateManager.main.CheckCondition(discoverableCondition)) {
				if (discoveredCondition == string.Empty || GameStateManager.main.CheckCondition(discoveredCondition)) {
					discovered = true;
				}
			}
			
			ShowOrHide();
			
			yield return new WaitForSeconds(2);
		}
	}
	
	void OnTriggerEnter ( Collider other ) {
		if ( other.tag == "Player" ) {
			if ( !discovered ) {				
				if (discoverableCondition == string.Empty || GameStateManager.main.CheckCondition(discoverableCondition)) {
					discovered = true;
					GameStateManager.main.SetGameVar(discoveredCondition, "true");
					ShowOrHide();
				}
			}
		}
		
		// Forwarded for every collider, not only the player.
		triggeredActor.OnTriggerEnter(other);
	}
	
	void ShowOrHide () {
		renderer.enabled = discovered;
		
		foreach ( Transform child in transform ) {
			child.gameObject.renderer.enabled = discovered;
		}
	}
}
