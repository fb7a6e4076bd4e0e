using UnityEngine;

/// <summary>
/// Setup for the opening scene of the game: loads the settings and hides the cursor.
/// </summary>
public class InitialSceneSetup : MonoBehaviour {
	
	/// <summary>
	/// Loaded in Awake so the settings are in place before any Start in the scene runs.
	/// </summary>
	private void Awake () {
		GameSettings.main.LoadSettings();
	}
	
	private void Start () {
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
	}	
}
