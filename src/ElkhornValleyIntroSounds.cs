/*
 * Plays the assigned wind clip through AudioManager once, when the object starts.
 */
using UnityEngine;

public class ElkhornValleyIntroSounds : MonoBehaviour
{
	public AudioClip wind;

	private void Start ()
	{
		AudioManager.PlayClip (wind, true, 0.4f);
	}
}
