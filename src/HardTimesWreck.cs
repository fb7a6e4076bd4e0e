/*
 * On start, sets the visited-hard-times-wreck game variable, starts the ambience and suspense
 * clips, and runs FadeIn(10) on the suspense clip as a coroutine.
 */
using UnityEngine;

public class HardTimesWreck : MonoBehaviour {
	public AudioClip ambienceSound;
	public AudioClip suspenseSound;
	
	private void Start(){
		GameStateManager.main.SetGameVar("visited-hard-times-wreck", "true", true);
		AudioManager.PlayClip(ambienceSound, true, 0.25f);
		var playingSuspenseSound = AudioManager.PlayClip(suspenseSound, true, 0.05f);
		StartCoroutine(playingSuspenseSound.FadeIn(10f));
	}
}
