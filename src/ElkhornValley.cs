/*
 * As soon as the scene starts, sends play to ElkhornValleyOutro if elkhorn-mine-complete is set,
 * and to ElkhornValleyIntro otherwise.
 */
using UnityEngine;

public class ElkhornValley : MonoBehaviour {
    public void Start() {
        if(GameStateManager.main.CheckCondition("elkhorn-mine-complete")) {
            SceneChangeManager.main.TravelToScene("ElkhornValleyOutro", false, false, true);
        }
		else {
			SceneChangeManager.main.TravelToScene("ElkhornValleyIntro", false, false, true);
		}
    }
}
