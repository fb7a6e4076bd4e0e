/*
 * Travels to the ElkhornValleyOutro scene when the elkhorn-mine-end-shannon-segment event fires.
 */
using UnityEngine;

public class ElkhornMineRemainsEnding : MonoBehaviour {
    private void Start() {
        EventManager.AddEventListener("elkhorn-mine-end-shannon-segment", delegate {
            SceneChangeManager.main.TravelToScene("ElkhornValleyOutro", false, false, true);
        });
    }
}
