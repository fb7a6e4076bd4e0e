/*
 * Draws an editor gizmo cube with sides of tracerScale at this object's position.
 */
using UnityEngine;

public class VisualTracer : MonoBehaviour
{
    public float tracerScale = 0.1f;

    public void OnDrawGizmos() {
        Gizmos.DrawCube(transform.position, new Vector3(tracerScale, tracerScale, tracerScale));
    }
}
