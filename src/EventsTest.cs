using UnityEngine;
using System.Collections;

public class EventsTest : MonoBehaviour {
	void Start () {
		//test code to send an event once the game starts
		EventManager.AddEventListener("test-event", delegate() {
			Debug.Log("Test event was triggered!");
		});
		
		StartCoroutine(TriggerTestEvent());	
	}
	
	/// <summary>
	/// Waits a few seconds and then triggers the test event.
	/// </summary>
	/// <returns>The test event.</returns>
	IEnumerator TriggerTestEvent()
	{
		Debug.Log ("Waiting 3 seconds and then triggering event");
		
		// The listener is added in Start before this wait, so it exists by the time the event
		// fires three seconds later.
		yield return new WaitForSeconds(3);
		
		EventManager.TriggerEvent("test-event");
	}
}
