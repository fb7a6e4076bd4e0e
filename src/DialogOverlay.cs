/*
 * Adds a screen-covering GUITrigger, keeps it disabled, and switches it on and off with the
 * start-conversation and end-conversation events.
 */
using UnityEngine;

public class DialogOverlay : MonoBehaviour {
	
	protected GUITrigger guiTrigger;
	
	public void Start() {
		guiTrigger = gameObject.AddComponent<GUITrigger>();
		guiTrigger.screenSpace = true;
		guiTrigger.extents = new Vector2 (0.5f, 0.5f);
		guiTrigger.offset = new Vector2 (0.5f, 0.5f);
		guiTrigger.enabled = false;
		
		transform.Translate(Vector3.forward);
		
		EventManager.AddEventListener("start-conversation", delegate() {
			guiTrigger.enabled = true;
		});
		
		EventManager.AddEventListener("end-conversation", delegate() {
			guiTrigger.enabled = false;
		});
	}
}
