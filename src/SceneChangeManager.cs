using UnityEngine;
using System;


/// <summary>
/// Per-scene manager. Once the previous scene's instance is destroyed, main compares equal to null,
/// so the new scene's instance takes over.
/// </summary>
public class SceneChangeManager : MonoBehaviour {
    public static SceneChangeManager main;
    private float fadeOutTime = 2.0f;
    private float fadeInTime = 0.1f;

    public void Awake() {
        if (SceneChangeManager.main == null) {
            SceneChangeManager.main = this;
        }
    }

    public void Start() {
        // fade in
        if (Camera.main.GetComponent<CameraFader>()) {
            StartCoroutine(Camera.main.GetComponent<CameraFader>().FadeIn(fadeInTime));
        }

        // fade in audio, if we're in that kind of scene
        if (AudioManager.instance) {
            StartCoroutine(AudioManager.FadeInListener(0.0f));
        }
    }

    /// <summary>
    /// Always goes through TitleScene. The destination and titles travel in GlobalPersistentState
    /// because it survives the load.
    /// </summary>
    public void TravelToScene(string destinationSceneName, bool incrementSceneNumber=true, bool showTitles=true, bool saveSceneName=true) {

        // maybe increment scene number
        if (incrementSceneNumber) {
            GameStateManager.main.SetGameVar("scene-number", "" + (GameStateManager.main.GetGameVar("scene-number").ToInteger() + 1));
        }

        GlobalPersistentState gps = GlobalPersistentState.Get();

        // set scene title for cutscene
        if (showTitles) {
            // An unmapped destination throws here, before anything is saved, but after
            // scene-number has already been raised in memory.
            if (!GameStateManager.main.sceneNameMap.ContainsKey(destinationSceneName)) {
                throw new System.Exception("No title info for scene '" + destinationSceneName + "' in GameStateManager.main.sceneNameMap");
            }
            // Built after the increment, so the card shows the new scene number.
            gps.headingText = GameStateManager.main.GetSceneNumberText();
            gps.subHeadingText = GameStateManager.main.GetSceneTitleForLevelName(destinationSceneName);
        }

        // set other global stuff
        gps.sceneNameToLoad = destinationSceneName;
        gps.showTitles = showTitles;

        // save the scene name
        if (saveSceneName) {
            GameStateManager.main.SetGameVar("current-scene-name", destinationSceneName);
            GameStateManager.main.Save();
        }
        
        // load the cutscene scene
        LoadScene("TitleScene");
    }

    public void LoadOverworld() {
        GameStateManager.main.SetGameVar("current-scene-name", GameStateManager.OVERWORLD_SCENE_NAME);
        GameStateManager.main.Save();
        LoadScene(GameStateManager.OVERWORLD_SCENE_NAME);
    }

    /// <summary>
    /// Input and actors are suppressed for the fade. The static suppressAll flag is cleared just
    /// before the load so the next scene starts unsuppressed.
    /// </summary>
    private void LoadScene(string sceneName) {
        // don't allow interaction with directors or the mouse
        InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
        PauseMenu.main.enabled = false;
        Actor.suppressAll = true;

        // fade out
        bool fadeOutHappening = false;
        if (Camera.main.GetComponent<CameraFader>()) {
            StartCoroutine(Camera.main.GetComponent<CameraFader>().FadeOut(fadeOutTime));
            fadeOutHappening = true;
        }

        // fade out audio, if we're in that kind of scene
        if (AudioManager.instance != null) {
            StartCoroutine(AudioManager.FadeOutListener(1.0f));
            fadeOutHappening = true;
        }

        // if there's a fadeout prior to loading, perform after it is done
        if (fadeOutHappening) {

            // and after the fade is done, go to the cutscene scene
            StartCoroutine(TimeUtils.Delay(delegate {
                // Runs after fadeOutTime (2 s) even when only the 1 s audio fade was started.
                Actor.suppressAll = false;
                Application.LoadLevel(sceneName);
            }, fadeOutTime));
        }
        else {
            Actor.suppressAll = false;
            Application.LoadLevel(sceneName);
        }
    }

    /// <summary>
    /// Timeline: the picture fades over 2 s, the audio fade starts at 3 s and lasts 5 s, and the
    /// game quits at 12 s. Unlike LoadScene, it assumes a CameraFader and an AudioManager exist.
    /// </summary>
    public void Quit() {
        // don't allow interaction with directors or the mouse
        InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
        PauseMenu.main.enabled = false;
        Actor.suppressAll = true;

        // fade out visuals
        StartCoroutine(Camera.main.GetComponent<CameraFader>().FadeOut(fadeOutTime));

        // quit after timer
        StartCoroutine(TimeUtils.Delay(delegate {
            StartCoroutine(AudioManager.FadeOutListener(5f));
        }, 3f));
        StartCoroutine(TimeUtils.Delay(delegate {
           Debug.Log("quit");
           Application.Quit();
        }, 12f));
    }
}
