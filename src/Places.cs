/*
 * Keeps a static lookup of scene Transforms keyed by GameObject name. The lookup is built from the
 * inspector list in Awake. Short static helpers return a named entry's position, forward vector,
 * Euler angles or rotation.
 */
using System.Collections.Generic;
using UnityEngine;

public class Places : MonoBehaviour {
    public static Places main;

    public List<Transform> transforms;
    public Dictionary<string, Transform> lookup;

    public static Dictionary<string, Transform> t {
        get {
            return main.lookup;
        }
    }

    public static Vector3 P(string name) {
        return main.lookup[name].position;
    }

    public static Vector3 F(string name) {
        return main.lookup[name].forward;
    }

    public static Vector3 E(string name) {
        return main.lookup[name].eulerAngles;
    }

    public static Quaternion R(string name) {
        return main.lookup[name].rotation;
    }

    public void Awake() {
        // Only the first instance becomes main, and every static helper reads main's lookup.
        if (!main) {
            main = this;
        }

        Remap();
    }

    public void Remap() {
        lookup = new Dictionary<string, Transform>();
        foreach (var t in transforms) {
            // Dictionary.Add throws on a repeated name, so names in transforms must be unique.
            lookup.Add(t.gameObject.name, t);
        }
    }
}
