/*
 * Pressing and releasing P sets Time.timeScale to 0 when it is positive, and otherwise back to
 * exactly 1.
 */
using UnityEngine;

public class Pause : MonoBehaviour {
    void Update() {
        if (Input.GetKeyUp(KeyCode.P)) {
            if (Time.timeScale > 0) {
                Time.timeScale = 0;
            } else {
                Time.timeScale = 1;
            }
        }
    }
}
