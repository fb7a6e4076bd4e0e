using UnityEngine;
using System.Collections;

/// <summary>
/// The title text displayed in the opening scene, after which the story resumes or the save selection is shown.
/// </summary>
public class InitialSceneTitleText : MonoBehaviour {
	
	public TextRenderer headingTextRenderer;
	
	private GlobalPersistentState gps;

	/// <summary>
	/// The amount of time, in seconds, before the title is shown, while it is shown, and (halved) after it is hidden.
	/// </summary>
	public float pauseLength = 2f;
	
	private void Start () {
		headingTextRenderer.alignment = TextAlignment.Center;
		headingTextRenderer.anchor = TextAnchor.MiddleCenter;
		StartCoroutine(DisplayText());
	}
	
	/// <summary>
	/// With pauseLength 2, the sequence is 2 s blank, 2 s title, then 1 s blank, so the branch runs
	/// 5 s after Start.
	/// </summary>
	private IEnumerator DisplayText() {
		yield return new WaitForSeconds(pauseLength);
		headingTextRenderer.Parse("KENTUCKY\nROUTE\nZERO");
		yield return new WaitForSeconds(pauseLength);
		headingTextRenderer.Clear();
		yield return new WaitForSeconds(pauseLength / 2f);
		
		if(!GameStateManager.main.CheckCondition("act-one-started")) {
			// The flag is set before travelling, so every later run shows save selection instead.
			GameStateManager.main.SetGameVar("act-one-started", "true", true);
            string currentScene = GameStateManager.main.GetGameVar("current-scene-name").ToString();
            // The overworld has its own loader, and any other scene goes through TravelToScene.
            if (currentScene == GameStateManager.OVERWORLD_SCENE_NAME)
            {
                SceneChangeManager.main.LoadOverworld();
            }
            else
            {
                SceneChangeManager.main.TravelToScene(currentScene, false, true, true);
            }
		} else {
			InitialSaveGameSelection.main.showGUI = true;
			InputManager.main.CurrentMouseState.CursorState = MouseCursorState.SystemCursor;
			// The pause menu's default is set too, so it matches the system cursor rather than the
			// hidden one.
			PauseMenu.main.defaultCursorState = MouseCursorState.SystemCursor;
		}
	}
}
