/*
 * Fades a lamp's mesh, outline, light and flare together toward an on or off target, adding noise
 * flicker to the light and flare. The target comes from LampOn, LampOff, or the player entering
 * and leaving the trigger.
 */
using UnityEngine;

public class JosephLamp : MonoBehaviour {
	protected float intensity;
	protected float intensityTarget;
	protected float intensityVelocity;

	protected Transform lamp;
	protected Transform lampFlare;
	protected Transform lampLight;
	protected Transform lampLines;

	protected Noise1 noise;

	public void Start () {
		lamp = transform.Find("Lamp");
		lampFlare = transform.Find("LampFlare");
		lampLight = transform.Find("LampLight");
		lampLines = transform.Find("LampLines");
		noise = new Noise1(64);
	}

	public void LateUpdate () {
		if (lamp.renderer.enabled) {
			float offset = noise.Linear(Time.time * 0.1f);

			// Eases over about half a second, capped at one unit per second, so a full fade takes
			// at least one second.
			intensity = Mathf.SmoothDamp(intensity, intensityTarget, ref intensityVelocity, 0.5f, 1.0f);

			lamp.renderer.material.SetFloat("_Albedo", intensity);
			lampLines.renderer.material.SetFloat("_Albedo", intensity);

			// Flicker example: at intensity 1 with a noise value of 0.5, the light gets 0.5 - 0.05
			// = 0.45.
			lampLight.light.intensity = (intensity * 0.5f) - (offset * 0.1f);

			lampFlare.renderer.material.SetFloat("_Albedo", intensity - (offset * 0.1f));
			lampFlare.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f) * lampLight.light.range;
			lampFlare.transform.position = lampLight.transform.position;
			// Faces the flare along the camera-to-light direction, centred on the light and sized
			// by its range.
			lampFlare.transform.forward = (lampLight.transform.position - Camera.main.transform.position).normalized;
		}
	}

	public void LampOn () {
		intensityTarget = 1.0f;
	}

	public void LampOff () {
		intensityTarget = 0.0f;
	}

	public void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "Player")
			intensityTarget = 1.0f;
	}

	public void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "Player")
			intensityTarget = 0.0f;
	}

	public void OnEnable () {
		// OnEnable runs before Start on first activation, when lamp is still null, so the parts
		// are left as they are then.
		if (lamp) {
			lamp.renderer.enabled = true;
			lampLines.renderer.enabled = true;
			lampLight.light.enabled = true;
			lampFlare.renderer.enabled = true;
		}
	}

	public void OnDisable () {
		if (lamp) {
			lamp.renderer.enabled = false;
		}

		if (lampLines) {
			lampLines.renderer.enabled = false;
		}

		if (lampLight) {
			lampLight.light.enabled = false;
		}

		if (lampFlare) {
			lampFlare.renderer.enabled = false;
		}
	}
}
