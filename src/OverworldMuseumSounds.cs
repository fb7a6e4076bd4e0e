/*
 * Starts museum ambience on an event and tells the road sounds to fade out. A second event
 * restores the road sounds and fades the ambience to zero. Update eases the volume toward its
 * target by deltaTime each frame, then stops and releases the player once the target is zero and
 * the volume is at or below 0.05.
 */
using UnityEngine;

public class OverworldMuseumSounds : MonoBehaviour {
	public AudioClip museumAmbience; 	
	
	PlayingSound museumAmbiencePlayer;
	float museumAmbienceTargetVolume;
	
	// Use this for initialization
	void Start () {
	 	EventManager.AddEventListener("play-museum-sound", delegate () {
			EventManager.TriggerEvent("fade-out-road-sounds");
			museumAmbienceTargetVolume = 1.5f;
			museumAmbiencePlayer = AudioManager.PlayClip(museumAmbience, true, 0);
		});
		
		EventManager.AddEventListener("fade-out-museum-sound", delegate() {
			EventManager.TriggerEvent("restore-road-sounds");
			museumAmbienceTargetVolume = 0f;
		});
	}
	
	// Update is called once per frame
	void Update () {
		if (museumAmbiencePlayer != null) {
			museumAmbiencePlayer.Volume = Mathf.Lerp(museumAmbiencePlayer.Volume, museumAmbienceTargetVolume, Time.deltaTime);
			
			if (museumAmbienceTargetVolume == 0 && museumAmbiencePlayer.Volume <= 0.05f) {
				AudioManager.StopSound(museumAmbiencePlayer);
				museumAmbiencePlayer = null;
			}
		}
	}
}
