/*
 * Applies the rig's blended sample to this camera's field of view, position and look-at point.
 * With a Cascade component present, sampling runs in CascadeLateUpdate instead of LateUpdate, so
 * only one of the two paths acts.
 */
using UnityEngine;

public class CameraDriver : MonoBehaviour {
	public CameraRig rig;
	
	protected bool cascaded;
	
	public static CameraDriver main {
		get { return Camera.main.GetComponent<CameraDriver>(); }
	}
	
	public void Start() {
		if(GetComponent<Cascade>()) {
			cascaded = true;
		}
	}
	
	public void Sample() {
		if(rig) {
			CameraSample s = new CameraSample();
			rig.Sample(ref s);
			
			camera.fieldOfView = s.fieldOfView;
			camera.transform.position = s.cameraPosition;
			camera.transform.LookAt(s.focalPoint);
		}
	}
	
	public void LateUpdate() {
		if(!cascaded) {
			Sample();
		}
	}
	
	public void CascadeLateUpdate() {
		if(cascaded) {
			Sample();
		}
	}
}
