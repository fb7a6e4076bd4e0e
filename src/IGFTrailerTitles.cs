/*
 * Shows a fixed sequence of centred titles on one TextRenderer, each held for a while and then
 * cleared, once through.
 */
using UnityEngine;
using System.Collections;

public class IGFTrailerTitles : MonoBehaviour {
	
	public TextRenderer headingTextRenderer;
	
	
	void Start() {
		headingTextRenderer.alignment = TextAlignment.Center;
		headingTextRenderer.anchor = TextAnchor.MiddleCenter;
		StartCoroutine(DisplayText());
	}
	
	IEnumerator DisplayText() {
		
		string[] titles = new string[] {
			"KENTUCKY\nROUTE\nZERO",
			"A\nGAME\nIN\nFIVE\nACTS",
			"BY\nEXAMPLE\nSTUDIO",
			"DECEMBER \n2012"
		};
		
		int delay = 2;
		int between = 1;
		
		// Each title is shown for delay seconds (2), then cleared for between seconds (1); after
		// the last one the renderer stays empty.
		foreach(string title in titles) {
			headingTextRenderer.Parse(title);
			yield return new WaitForSeconds(delay);
			headingTextRenderer.Clear();
			yield return new WaitForSeconds(between);
		}
	}
}
