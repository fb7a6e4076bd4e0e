/*
 * Drives a church scene's chorus loop and tape loop through game events. Listeners registered in
 * Start launch both loops at volume zero, move their target volumes and the tape pitch, and stop
 * both loops when the scene ends. Update eases each player toward its targets every frame, the
 * chorus volume four times slower than the tape volume and the tape pitch four times faster.
 */
using UnityEngine;

public class OverworldChurchSounds : MonoBehaviour {
	public AudioClip chorusLoop; 	
	public AudioClip chorusTapeLoop;

	PlayingSound chorusPlayer;
	PlayingSound chorusTapePlayer;
	float chorusTargetVolume;
	float chorusTapeTargetVolume;
	float chorusTapeTargetPitch = 1;
	
	// Use this for initialization
	void Start () {		
		float maxChorusVolume = 0.4f;
		float maxTapeVolume = 0.2f;
		
		EventManager.AddEventListener ("play-church-sound", delegate() {
			chorusTargetVolume = maxChorusVolume;
			// Both loops start silent; the chorus fades toward 0.4 while the tape target stays 0
			// until a crossfade event.
			chorusPlayer = AudioManager.PlayClip(chorusLoop, true, 0);			
			chorusTapePlayer = AudioManager.PlayClip(chorusTapeLoop, true, 0);			
	 	});
		
		EventManager.AddEventListener("church-crossfade-to-tape", delegate() {
			// Chorus drops to a quiet 0.1 instead of zero, so it stays faintly under the tape.
			chorusTargetVolume = 0.1f;
			chorusTapeTargetVolume = maxTapeVolume;
		});
		
		EventManager.AddEventListener("church-crossfade-to-chorus", delegate() {
			chorusTargetVolume = maxChorusVolume;
			chorusTapeTargetVolume = 0f;
		});
		
		EventManager.AddEventListener("church-stop-tape", delegate() {
			chorusTapeTargetPitch = 0f;
			// The chorus is cut at once rather than faded, while the tape pitch glides down toward
			// zero.
			chorusPlayer.Volume = chorusTargetVolume = 0f;
		});
		
		EventManager.AddEventListener("end-church-scene", delegate() {
			// Hands ambient road sound back before both loops are stopped and their references
			// cleared.
			EventManager.TriggerEvent("restore-road-sounds");
			
			if (chorusPlayer != null) {
				AudioManager.StopSound(chorusPlayer);			
				chorusPlayer = null;
			}
			if (chorusTapePlayer != null) {
				AudioManager.StopSound(chorusTapePlayer);
				chorusTapePlayer = null;
			}
		});
	}
	
	// Update is called once per frame
	void Update () {
		if (chorusPlayer != null) {
			// With deltaTime/4 at 60 fps, the chorus closes about 1/240 of the remaining gap each
			// frame.
			chorusPlayer.Volume = Mathf.Lerp(chorusPlayer.Volume, chorusTargetVolume, Time.deltaTime / 4);
		}
		if (chorusTapePlayer != null) {
			chorusTapePlayer.Volume = Mathf.Lerp(chorusTapePlayer.Volume, chorusTapeTargetVolume, Time.deltaTime);
			chorusTapePlayer.Pitch = Mathf.Lerp(chorusTapePlayer.Pitch, chorusTapeTargetPitch, Time.deltaTime * 4);
		}
	}
}
