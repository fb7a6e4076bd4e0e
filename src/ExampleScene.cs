/*
 * Draws blue help text in an immediate-mode GUI area along the bottom 100 pixels of the screen,
 * telling the user how to open an in-game console and try its commands; setting showingText to
 * false hides it.
 */
using UnityEngine;

public class ExampleScene : MonoBehaviour {

	public bool showingText = true;

	void OnGUI () {
		if (!showingText)
			return;

		GUI.color = Color.blue;
		GUILayout.BeginArea(new Rect(10,Camera.main.pixelHeight - 100, Camera.main.pixelWidth, 100));

		GUILayout.Label("Hit ~ to show/hide the console.\n" +
			"Begin by typing the name of a GameObject and use the autocomplete to find variables and methods to run.\n" +
			"Try entering 'Capsule.ExampleObject.SetMaterial Green' (without 's) to call the SetMaterial method with 'Green' as the parameter.\n" +
			"Try the Alias system. One is setup for you already. Enter 'FastCube' (without 's).");
		
		GUILayout.EndArea();
	}
}
