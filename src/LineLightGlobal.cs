using UnityEngine;

public class LineLightGlobal : MonoBehaviour {
    public static LineLightGlobal main;
    public Light primaryLight;

    /// <summary>
    /// The first instance to wake becomes main. After that one is destroyed, the next scene's
    /// instance takes over.
    /// </summary>
    public void Awake() {
    
        // if the global instance isn't there, make this my global instance
        if (!LineLightGlobal.main) {
            LineLightGlobal.main = this;
        }
    }
}
