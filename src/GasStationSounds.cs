/*
 * Manages gas station audio by tag, starting surface ambience at once. Entering or leaving the
 * basement cross-fades the surface and basement tags over two seconds. The looping basement hum
 * exists only after the circuit breaker is reset. Ambient music plays once, two seconds after
 * leaving the basement with the breaker reset.
 */
using UnityEngine;

public class GasStationSounds : MonoBehaviour
{
	public AudioClip surfaceAmbience;
	public AudioClip basementPowerOnSounds;
	public AudioClip ambientMusic;

	private PlayingSound basementNoise;
	private bool ambientMusicStarted;
	private float fadeDuration = 2f;

	public void Start()
	{
		PlayingSound surfaceSound = AudioManager.PlayClip(surfaceAmbience, true, 0.05f);
		surfaceSound.tags.Add("surface");

		EventManager.AddEventListener("enter-gas-station-basement", () => {
			AudioManager.FadeOutTag("surface", fadeDuration);
			PlayBasementNoise();
			AudioManager.FadeInTag("basement", fadeDuration);
		});

		EventManager.AddEventListener("exit-gas-station-basement", () => {
			AudioManager.FadeOutTag("basement", fadeDuration);
			AudioManager.FadeInTag("surface", fadeDuration);
			PlayBasementNoise();
			
			if(GameStateManager.main.CheckCondition("reset-circuit-breaker") && !ambientMusicStarted) {
				StartCoroutine(TimeUtils.Delay(PlayAmbientMusic, 2f));
			}
		});

		EventManager.AddEventListener("reset-circuit-breaker", () => {
			PlayBasementNoise();
		});
	}

	public void PlayAmbientMusic()
	{
		PlayingSound sound = AudioManager.PlayClip(ambientMusic, false, 0.3f);
		// Fades the music in from silence to its base volume over six seconds.
		StartCoroutine(SoundUtils.FadeAudioSource(sound.source, 0f, sound.baseVolume, 6f));

		ambientMusicStarted = true;
	}

	private void PlayBasementNoise()
	{
		if(GameStateManager.main.CheckCondition("reset-circuit-breaker")) {
			// The null check keeps this to a single looping hum however many events call it.
			if(basementNoise == null) {
				basementNoise = AudioManager.PlayClip(basementPowerOnSounds, true, 0.05f);
				basementNoise.tags.Add("basement");
			}
		}
	}
}
