/*
 * Starts the intro clip and the environmental clip together when the object starts, each with its
 * own flag and level.
 */
using UnityEngine;

public class MineEntranceSounds : MonoBehaviour {

	public MineEntranceSounds main;

	public AudioClip environmentalSound;
	public AudioClip introSound;

	public void Awake () {
		main = this;
	}

	public void Start () {
		AudioManager.PlayClip(introSound, false, .1f);
		AudioManager.PlayClip(environmentalSound, true, .02f);
	}
}
