/*
 * One weighted camera viewpoint made of its own position, a focal point and a field of view. Its
 * layer orders it among other controls, and Blend eases its weight to a new value over a duration.
 */
using UnityEngine;
using System;

public class CameraControl : MonoBehaviour, IComparable<CameraControl> {
	public int layer;
	public float weight;
	
	public Transform lookAt;
	public float fieldOfView;
	
	[HideInInspector]
	public CameraRig rig;
	
	// Camera
	public Vector3 cameraPosition {
		get { return transform.position; }
	}
	
	public Vector3 focalPoint {
		get { return lookAt.position; }
	}
	
	// Comparable
	public int CompareTo(CameraControl other) {
		// Higher layers sort first, so layers 2 and 5 sort as 5, 2.
		return other.layer - layer;
	}
	
	// Blending
	[HideInInspector]
	public bool isBlending;
	
	protected float blendFrom;
	protected float blendTo;
	protected float blendTime;
	protected float blendDuration;
	
	public void Blend(float w, float duration) {
		blendFrom = weight;
		blendTo = w;
		blendTime = 0;
		blendDuration = duration;
		isBlending = true;
	}
	
	public void Update() {
		if(isBlending) {
			// blendTime runs from 0 to 1, so a 2 s duration adds half of each frame's time.
			blendTime = Mathf.MoveTowards(blendTime, 1f, Time.deltaTime / blendDuration);
			weight = Lerp.EaseInOut(blendFrom, blendTo, blendTime);
			if(blendTime == 1f) {
				isBlending = false;
			}
		}
	}
}
