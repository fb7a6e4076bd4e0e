/*
 * Plays the band's song once, when the player enters under the weaver-gone, band-unseen condition,
 * and fires marquez-farm-band-outro 130 seconds later. While it plays, the source follows the
 * audio listener. Its volume and filters follow the farm clip's progress from 0.083 to 0.386.
 */
using UnityEngine;
using System.Collections;

public class MarquezFarmBedquiltRamblersTrigger : MonoBehaviour {
	public float baseVolume = 0.4f;
	
	private bool triggered;
	
	void OnTriggerEnter (Collider other) {
		if (!triggered && other.gameObject.tag == "Player" && GameStateManager.main.CheckCondition("marquez-farm-weaver-gone+!marquez-farm-seen-band")) {
			StartCoroutine(PlaySong());
			
			StartCoroutine(TimeUtils.Delay(() => {
				EventManager.TriggerEvent("marquez-farm-band-outro");
			}, 130f));
		}
	}
	
	private IEnumerator PlaySong () {
		// Runs before PlaySong's first yield, so a second enter can't start it again.
		triggered = true;
		collider.enabled = false;
		
		MarquezFarmSounds.main.environmentModifier = 0.5f;
		AudioManager.FadeTagToTarget("truck", 5f, 0.25f);
		audio.Play();
		
		AudioReverbFilter reverb = GetComponent<AudioReverbFilter>();
		AudioHighPassFilter highPass = GetComponent<AudioHighPassFilter>();
		
		float maxZoom = 0.386f;
		float minZoom = 0.083f;
		
		// Nothing breaks out; this updates every frame while the coroutine lives.
		while (true) {
			transform.position = AudioManager.instance.audioListener.transform.position;
			
			float zoom = Mathf.Clamp(Mathf.InverseLerp(minZoom, maxZoom, MarquezFarm.main.animation["MarquezFarm"].normalizedTime), 0f, 1f);
			
			// Squaring keeps early change slow: 0.5 becomes 0.25, giving volume 0.75 × baseVolume.
			zoom = Mathf.Pow(zoom, 2f);
			
			audio.volume = (1f - zoom) * baseVolume;
			reverb.dryLevel = Mathf.Lerp(-300f, -7500f, zoom);
			reverb.reverbLevel = Mathf.Lerp(-400f, 0f, zoom);
			highPass.cutoffFrequency = Mathf.Lerp(10f, 700f, zoom);
			
			yield return null;
		}
	}
	
}
