/*
 * Starts a looping guitar sound at 0.7 pitch on an event and fades it up toward 0.4. A fade-out
 * event sets the target to zero, and Update stops and drops the player once its volume is 0.05 or
 * less.
 */
using UnityEngine;

public class OverworldGuitarPlayerSounds : MonoBehaviour {
	public AudioClip guitarLoop; 	
	
	PlayingSound guitarPlayer;
	float guitarTargetVolume;
	
	// Use this for initialization
	void Start () {
	 	EventManager.AddEventListener("play-guitar-sound", delegate () {
			guitarTargetVolume = 0.4f;
			guitarPlayer = AudioManager.PlayClip(guitarLoop, true, 0);
			guitarPlayer.Pitch = 0.7f;
		});
		
		EventManager.AddEventListener("fade-out-guitar-sound", delegate() {
			guitarTargetVolume = 0f;
		});
	}
	
	// Update is called once per frame
	void Update () {
		if (guitarPlayer != null) {
			// Closes deltaTime of the remaining gap each frame, about 1/60 at 60 fps.
			guitarPlayer.Volume = Mathf.Lerp(guitarPlayer.Volume, guitarTargetVolume, Time.deltaTime);
			
			if (guitarTargetVolume == 0 && guitarPlayer.Volume <= 0.05f) {
				AudioManager.StopSound(guitarPlayer);
				guitarPlayer = null;
			}
		}
	}
}
