using UnityEngine;

/// <summary>
/// The opening scene's save selection, shown on every run after the first: continue the saved
/// story, or start act one anew.
/// </summary>
public class InitialSaveGameSelection : MonoBehaviour {
	public static InitialSaveGameSelection main;
	
	/// <summary>
	/// Set by InitialSceneTitleText once the title has been shown.
	/// </summary>
	public bool showGUI = false;
	
	private GUIStyle optionStyle;
	
	private void Awake () {
		main = this;
		
		// Centred, as the pause menu's options are.
		optionStyle = new GUIStyle();
		optionStyle.alignment = TextAnchor.MiddleCenter;
	}
	
	private void OnGUI () {
		if (!showGUI) {
			return;
		}
		
		int topPaddingPixels = Screen.height / 3;
		GUILayout.BeginArea(new Rect(0, topPaddingPixels, Screen.width, Screen.height - topPaddingPixels));
		
		if (GUILayout.Button("Continue", optionStyle)) {
			showGUI = false;
			Travel();
		}
		
		GUILayout.Label("", optionStyle);
		
		if (GUILayout.Button("Start Act I anew", optionStyle)) {
			showGUI = false;
			// The reset puts every act one variable back to its default, the started flag too.
			GlobalPersistentState.Get().saveGame.ResetSaveDataForAct("one");
			GameStateManager.main.SetGameVar("act-one-started", "true", true);
			Travel();
		}
		
		GUILayout.EndArea();
	}
	
	/// <summary>
	/// Goes on to the saved scene as a first run does: the overworld by its own loader, any other
	/// scene through TravelToScene with titles.
	/// </summary>
	private void Travel () {
		string currentScene = GameStateManager.main.GetGameVar("current-scene-name").ToString();
		if (currentScene == GameStateManager.OVERWORLD_SCENE_NAME) {
			SceneChangeManager.main.LoadOverworld();
		} else {
			SceneChangeManager.main.TravelToScene(currentScene, false, true, true);
		}
	}
}
