using UnityEngine;

/// <summary>
/// Item mod behavior (custom component) for the scene HighwayAirplane, used to play the background sound for that scene.
/// </summary>
public class HighwayAirplaneSounds : MonoBehaviour {
	/// <summary>
	/// The highway background sound.
	/// </summary>
	public AudioClip highwayBackgroundSound;
	/// <summary>
	/// The highway volume.
	/// </summary>
	public float highwayVolume = 0.5f;
	
	private void Start () {
		// Started once per scene load. The volume comes from the inspector and defaults to 0.5.
		AudioManager.PlayClip(highwayBackgroundSound, true, highwayVolume);
	}
}
