/*
 * Announces overworld-load-scene, then travels to the destination scene, passing
 * incrementSceneNumber before showTitles and saveSceneName.
 */
using UnityEngine;

public class OverworldLoadSceneAction : ActorAction {
    public string destinationSceneName;
    public bool showTitles = true;
    public bool incrementSceneNumber = true;
    public bool saveSceneName = true;

    public override void OnActionReady () {
        EventManager.TriggerEvent ("overworld-load-scene");
        SceneChangeManager.main.TravelToScene (destinationSceneName, incrementSceneNumber, showTitles, saveSceneName);
    }
}
