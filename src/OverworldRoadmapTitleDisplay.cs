/*
 * Shows one road name at a time while tracking every road the player is inside. A pushed name is
 * displayed only when nothing is shown. Popping the shown name switches to the last remaining name
 * in the list. An empty list clears the current title so that the next push displays. The backdrop
 * is scaled and placed from the text width and character size.
 */
using UnityEngine;
using System.Collections.Generic;

public class OverworldRoadmapTitleDisplay : MonoBehaviour {
	public static OverworldRoadmapTitleDisplay main;
	
	public TextRenderer textRenderer;
	public Transform backdrop;
	
	List<string> titleStack = new List<string>();
	string currentTitle = string.Empty;
	
	void Awake () {
		main = this;
	}
	
	public void SetTitle ( string title ) {
		textRenderer.Clear ();
		textRenderer.Parse(title.ToUpper ());
		
		currentTitle = title;
		
		Vector3 size = Vector3.one;
		// Width and height are turned into fractions of the screen's pixel size and then scaled by
		// 10 for the backdrop.
		size.x = (textRenderer.CurrentWidth + textRenderer.charSize.x / Camera.main.pixelWidth) * 10;
		size.y = textRenderer.charSize.y * 1.25f / Camera.main.pixelHeight * 10f;
		
		backdrop.localScale = size;
		
		Vector3 pos = textRenderer.transform.position;		
		pos.z = 0;
		pos.y -= (textRenderer.charSize.y / 3) / Camera.main.pixelHeight;
		backdrop.localPosition = pos;
	}
	
	public void PushTitle( string title ) {
		// Road triggers push on every frame of OnTriggerStay, so names already in the list are
		// ignored.
		if ( !titleStack.Contains( title ) ) {
			titleStack.Add(title);
		}
		
		if (currentTitle == string.Empty) {
			SetTitle(title);
		}
	}
	
	public void PopTitle( string title ) {
		if ( !titleStack.Contains( title ) ) {
			return;
		}
		
		titleStack.Remove(title);
		
		// With no roads left, the next pushed title is allowed to display.
		if (titleStack.Count == 0) {
			currentTitle = string.Empty;
		}
		
		if (currentTitle == title && titleStack.Count > 0) {
			// Falls back to the most recently added name still in the list.
			SetTitle(titleStack[titleStack.Count - 1]);
		}		
	}	
}
