/*
 * Tints the icon green and switches the cursor to screen space while hovered, and opens the pause
 * menu's notes when clicked.
 */
using UnityEngine;

public class OverworldNotesIcon : MonoBehaviour {
	
	public void OnCursorEnter() {
		renderer.material.SetColor ("_Color", new Color(0f, 1f, 0.53f, 1));
		Cursor.main.EnterScreenSpace();
	}

	public void OnCursorExit() {
		renderer.material.SetColor ("_Color", new Color(1f, 1f, 1f));	
		Cursor.main.ExitScreenSpace();
	}
	
	public void OnCursorUpAsButton() {
		PauseMenu.main.ShowNotes();
	}
}
