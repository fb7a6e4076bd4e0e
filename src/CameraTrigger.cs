/*
 * When a collider tagged Player enters or leaves, the linked control blends to full or zero
 * weight. The time is computed by the rig with autoBlend, or blendTime otherwise.
 */
using UnityEngine;

public class CameraTrigger : MonoBehaviour {
	public CameraControl control;
	public bool autoBlend;
	public float blendTime = 1f;
	
	public void OnTriggerEnter(Collider other) {
		if(other.tag == "Player") {
			if(autoBlend) {
				control.rig.Blend(control.name, 1);
			} else {
				control.Blend(1, blendTime);
			}
		}
	}
	
	public void OnTriggerExit(Collider other) {
		if(other.tag == "Player") {
			if(autoBlend) {
				control.rig.Blend(control.name, 0);
			} else {
				control.Blend(0, blendTime);
			}
		}
	}
}
