using UnityEngine;

public class ElkhornValleyOutroSounds: MonoBehaviour {
	/*
	 * Public members
	 */
	public AudioClip music;
	public AudioClip wind;
	
	/*
	 * Private members
	 */
	private PlayingSound backgroundPlayer;
	private float backgroundPlayerTargetVolume;
	
	/// <summary>
	/// Wind level the volume returns to after the shack.
	/// </summary>
	private float backgroundBaseVolume = 0.4f;
	
	/*
	 * Unity methods
	 */
	private void Start() {
		backgroundPlayerTargetVolume = backgroundBaseVolume;
		backgroundPlayer = AudioManager.PlayClip(wind, true, backgroundBaseVolume);
		
		// Begin
		AudioManager.PlayClip(music, false, 0.35f);

		// Turn on/off wind volume based on if we are in or out of the shack
		EventManager.AddEventListener("enter-shack", () => {
			// Only sets the target; Update fades toward it.
			backgroundPlayerTargetVolume = 0.0f;
		});

		// After 225 seconds the wind returns whether or not the shack was entered.
		StartCoroutine(TimeUtils.Delay(() => {
			backgroundPlayerTargetVolume = backgroundBaseVolume;
		}, 225.0f));
	}
	
	private void Update() {
		// Moves a fraction deltaTime/20 of the remaining gap each frame, about 1/1200 at 60 fps,
		// so the fade is slow and gradual.
		backgroundPlayer.Volume = Mathf.Lerp(backgroundPlayer.Volume, backgroundPlayerTargetVolume, Time.deltaTime / 20.0f);
	}
}
