using UnityEngine;

/// <summary>
/// The farm's environment sound: this object's own AudioSource, looping at its scene volume times
/// environmentModifier. The band's song lowers the modifier to a half.
/// </summary>
public class MarquezFarmSounds : MonoBehaviour {
	public static MarquezFarmSounds main;
	
	public float environmentModifier = 1f;
	
	private PlayingSound environmentSound;
	
	void Awake () {
		main = this;
	}
	
	void Start () {
		// Registered as LocalSound registers its sources, so it pauses with the game; the scene
		// volume is its base.
		environmentSound = AudioManager.RegisterSound(audio, audio.volume);
		audio.loop = true;
		audio.Play();
	}
	
	void Update () {
		// Eased as OverworldSounds eases its road sounds, over a few seconds.
		environmentSound.Volume = Mathf.Lerp(environmentSound.Volume, environmentSound.baseVolume * environmentModifier, Time.deltaTime);
	}
}
