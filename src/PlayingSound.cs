/*
 * Wraps one AudioSource with tags, pause state and a base volume for AudioManager; Volume and
 * Pitch read and write the source directly.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class PlayingSound {
	public List<string> tags;
	public AudioClip clip;
	public AudioSource source;
	public bool paused;
	public float baseVolume = 1f;
	
	private bool isFading;
	
	public PlayingSound(AudioSource _source) {
		source = _source;
		tags = new List<string>();
	}
	
	public float Volume {
		get { return source.volume; }
		set { source.volume = value; }
	}
	
	public float Pitch {
		get { return source.pitch; }
		set { source.pitch = value; }
	}
	
	public void Stop() {
		source.Stop();
	}
	
	public void Pause() {
		// Only sounds playing at pause time are flagged, so UnPause resumes just those.
		if(source.isPlaying) {
			paused = true;
			source.Pause();
		}
	}
	
	public void UnPause() {
		if(paused) {
			paused = false;
			source.Play();
		}
	}
	
	public IEnumerator FadeOut(float duration) {
		if(isFading) yield return null;
		isFading = true;
		float startingVolume = Volume;
		float elapsed = 0;
		// Fades linearly from the current volume to exactly 0 over duration seconds; a duration of
		// 0 skips the loop.
		while(elapsed < duration) {
			Volume = Mathf.Lerp(startingVolume, 0, elapsed / duration);
			elapsed += Time.deltaTime;
			yield return null;
		}
		Volume = 0;
	}
	
	public IEnumerator FadeIn(float duration) {
		if(isFading) yield return null;
		isFading = true;
		float elapsed = 0;
		while(elapsed < duration) {
			// The fade starts from 0 whatever the starting volume is.
			Volume = Mathf.Lerp(0, baseVolume, elapsed / duration);
			elapsed += Time.deltaTime;
			yield return null;
		}
		Volume = baseVolume;
	}
}
