/*
 * Sets the game cursor and turns every descendant whose name starts with "Collider" into an
 * invisible trigger built from its own mesh.
 */
using UnityEngine;

public class OverworldRoadmap : MonoBehaviour {	
	public void Start () {
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.GameCursor;
		PauseMenu.main.defaultCursorState = MouseCursorState.GameCursor;
		
		foreach (Transform t in GetComponentsInChildren<Transform>()) {
			if (t.gameObject.name.StartsWith("Collider")) {
				MeshCollider c = t.gameObject.AddComponent<MeshCollider>();
				// Each such object needs a MeshFilter.
				c.sharedMesh = t.gameObject.GetComponent<MeshFilter>().sharedMesh;
				c.isTrigger = true;
				t.renderer.enabled = false;
			}
		}
	}
}
