/*
 * Turns cursor presses on this object into marker control. A press lifts the marker, a drag moves
 * it to the cursor, and a release drops it.
 */
using UnityEngine;

public class MarkerTrigger : MonoBehaviour {
	public bool silent;

	protected bool cursorActive;
	protected float cursorTimeout;

	public void OnCursorDrag () {
		Marker.main.Move(Cursor.main.position);
	}
	
	public void OnCursorDown () {
		cursorActive = true;
		// A press held for 0.5 s without the cursor already in screen space switches the cursor
		// into screen space.
		cursorTimeout = 0.5f;
		
		Marker.main.Lift();
	}
	
	public virtual void OnCursorUp () {
		cursorActive = false;
		Cursor.main.ExitScreenSpace();
		
		Marker.main.Drop(silent);
	}
	
	public void Update () {
		if (cursorActive && !Cursor.main.screenSpace) {
			cursorTimeout = Mathf.MoveTowards(cursorTimeout, 0, Time.deltaTime);
			
			// MoveTowards lands exactly on 0, so the equality test is reliable.
			if (cursorTimeout == 0)
				Cursor.main.EnterScreenSpace();
		}
	}
}
