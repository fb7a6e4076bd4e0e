/*
 * Blends child CameraControls into one camera sample. Remap gathers the controls keyed by
 * GameObject name and sorts them highest layer first. Sample sums weighted values per layer, and
 * each lower layer fills only the weight left by the layers above; the sum is then divided by the
 * total. The two-argument Blend picks a duration from how far the view would move.
 */
using UnityEngine;
using System.Collections.Generic;

public class CameraSample {
	public float fieldOfView;
	public Vector3 focalPoint = Vector3.zero;
	public Vector3 cameraPosition = Vector3.zero;
}

public class CameraControlAccumulator {
	public float weight;
	public float fieldOfView;
	public Vector3 focalPoint = Vector3.zero;
	public Vector3 cameraPosition = Vector3.zero;
	
	public void Add(CameraControl control, float free = 1) {
		float f = control.weight * free;
		
		weight += f;
		fieldOfView += control.fieldOfView * f;
		focalPoint += control.focalPoint * f;
		cameraPosition += control.cameraPosition * f;
	}
	
	public void Add(CameraControlAccumulator accum) {
		weight += accum.weight;
		fieldOfView += accum.fieldOfView;
		focalPoint += accum.focalPoint;
		cameraPosition += accum.cameraPosition;
	}
	
	public void Average() {
		// With no weight at all, the result falls back to a field of view of 1 at the origin.
		if(weight > 0) {
			fieldOfView /= weight;
			focalPoint /= weight;
			cameraPosition /= weight;
		} else {
			fieldOfView = 1;
			focalPoint = Vector3.zero;
			cameraPosition = Vector3.zero;
		}
	}
}

// Rig
public class CameraRig : MonoBehaviour {
	public Dictionary<string, CameraControl> controls;
	protected List<CameraControl> controlsByLayer;
	
	public float linearSpeed = 10f;
	public float angularSpeed = 30f;
	public float viewportSpeed = 0.2f;
	public float fovSpeed = 0.2f;
	
	public static CameraRig main {
		get { return CameraDriver.main.rig; }
	}
	
	public void Awake() {
		Remap();
	}
	
	public void Remap() {
		controls = new Dictionary<string, CameraControl>();
		controlsByLayer = new List<CameraControl>();
		foreach(CameraControl control in GetComponentsInChildren<CameraControl>()) {
			control.rig = this;
			// Dictionary.Add throws if two controls share a GameObject name.
			controls.Add(control.gameObject.name, control);
			controlsByLayer.Add(control);
		}
		controlsByLayer.Sort();
	}
	
	public void Sample(ref CameraSample sample) {
		int lastLayer = -1;
		float free = 1;
		
		CameraControlAccumulator group = new CameraControlAccumulator();
		CameraControlAccumulator total = new CameraControlAccumulator();
		
		foreach(CameraControl control in controlsByLayer) {
			// Example: a layer-2 control at weight 0.6 and a layer-1 control at weight 1. At the
			// layer change the 0.6 group joins total and free becomes 0.4, so the layer-1 control
			// adds 0.4 and the total weight is 1.
			if(control.layer != lastLayer) {
				// Once the layers above have used the full weight of 1, lower layers are skipped.
				if(free == 0) {
					break;
				}
				
				if(group.weight > 0) {
					total.Add(group);
				}
				
				group = new CameraControlAccumulator();
				free = Mathf.Clamp01(1 - total.weight);
			}
			
			group.Add(control, free);
			lastLayer = control.layer;
		}
		
		if(free > 0 && group.weight > 0) {
			total.Add(group);
		}
		
		total.Average();
		
		sample.fieldOfView = total.fieldOfView;
		sample.focalPoint = total.focalPoint;
		sample.cameraPosition = total.cameraPosition;
	}
	
	// Activate
	public void Activate(string name) {
		// An unknown name throws KeyNotFoundException. Every control on the same layer is zeroed
		// before the named one gets full weight.
		CameraControl c = controls[name];
		foreach(CameraControl o in controlsByLayer) {
			if(c.layer == o.layer) {
				o.weight = 0;
			}
		}
		c.weight = 1;
	}
	
	public void Deactivate(string name) {
		CameraControl c = controls[name];
		c.weight = 0;
	}
	
	public void Blend(string name, float weight, float duration) {
		CameraControl control = controls[name];
		control.Blend(weight, duration);
	}
	
	public float Blend(string name, float weight) {
		CameraSample start = new CameraSample();
		CameraSample end = new CameraSample();
		
		CameraControl control = controls[name];
		
		float blendTime;
		
		float oldWeight = control.weight;
		
		// The view is sampled at the old and new weights, then the old weight is restored so that
		// only the eased Blend changes it.
		Sample(ref start);
		control.weight = weight;
		Sample(ref end);
		
		control.weight = oldWeight;
		
		float linear = Vector3.Distance(start.cameraPosition, end.cameraPosition);
		float angular = Vector3.Angle((start.focalPoint - start.cameraPosition).normalized, (end.focalPoint - end.cameraPosition).normalized);
		// How far the end focal point lies from the screen centre, in viewport units, seen through
		// the current main camera.
		float viewport = Vector2.Distance(Vector2.one / 2, Camera.main.WorldToViewportPoint(end.focalPoint));
		float fov = Mathf.Abs(start.fieldOfView - end.fieldOfView);
		
		float linear_time = linear / linearSpeed;
		float angular_time = angular / angularSpeed;
		float viewport_time = viewport / viewportSpeed;
		float fov_time = fov / fovSpeed;
		
		// The slowest measure sets the duration: 5 units at linearSpeed 10 takes 0.5 s, 45 degrees
		// at angularSpeed 30 takes 1.5 s, so 1.5 s wins.
		blendTime = Mathf.Max(linear_time, angular_time, viewport_time, fov_time);
		
		Blend(name, weight, blendTime);
		
		return blendTime;
	}
}
