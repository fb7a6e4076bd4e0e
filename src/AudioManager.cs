/*
 * Central sound service. A single instance, created in Awake, replaces the main camera's audio
 * listener with its own listener object. Each frame that listener follows the player, or the
 * manager itself, and faces along the camera. Sounds are played from a reusable pool of
 * AudioSources on the manager, or registered from elsewhere, and are tracked as PlayingSound
 * wrappers so that pause events, tag fades and listener fades can act on them as a group. The
 * static methods all go through the instance, so Awake must have run first.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class AudioManager : MonoBehaviour {
	// Singleton
	public static AudioManager instance;
	
	public AudioClip optionHoverClip;
	public AudioClip optionClickClip;
	
	public static float fadeDuration = 0.1f;
	
	private float relativeVolume = 1f;
	private List<PlayingSound> sounds;
	
	[HideInInspector]
	public GameObject audioListener;
	private Transform audioListenerTargetTransform;
	
	private List<AudioSource> audioSourcePool;
	
	// Instance management
	private void Awake() {
		// A second manager throws here instead of replacing the existing instance.
		if(instance) {
			throw new Exception("You should only have one AudioManager component in the scene.");
		}
		
		// Init the singleton
		instance = this;
		sounds = new List<PlayingSound>();
		audioSourcePool = new List<AudioSource>();
		
		// Destroy the main camera's existing listener
		AudioListener existingListener = Camera.main.GetComponent<AudioListener>();
		if(existingListener != null) {
			Destroy(existingListener);
		}
		
		// Create a new audio listener object
		audioListener = new GameObject("Audio Listener");
		audioListener.AddComponent<AudioListener>();
		
		// If there is a player object, the listener tracks the player's position
		GameObject player = GameObject.FindWithTag("Player");
		if(player != null) {
			audioListenerTargetTransform = player.transform;
		} else {
			audioListenerTargetTransform = transform;
		}
	}
	
	public void Start() {
		EventManager.AddEventListener("pause", delegate {
			foreach(PlayingSound sound in sounds) {
				sound.Pause();
			}
		});
		EventManager.AddEventListener("unpause", delegate {
			foreach(PlayingSound sound in sounds) {
				sound.UnPause();
			}
		});
	}
	
	public void Update() {
		// Listener position/volume management
		AudioListener.volume = relativeVolume * GameSettings.main.volume;
		
		// The position is set to the targeting object.
		Transform f_Trans = this.transform;
		Vector3 f_Position = audioListenerTargetTransform.position;
		
		audioListener.transform.position = f_Position;
		// The manager object moves too, so pooled AudioSources attached to it play from the
		// listener's position.
		f_Trans.position = f_Position;
		
		// The rotation follows the main camera's facing
		audioListener.transform.rotation = Quaternion.LookRotation(Camera.main.transform.forward, Vector3.up);
	}
	
	// Sound player management
	public static PlayingSound PlayClip(AudioClip clip, bool loop, float baseVolume) {
		AudioSource source = instance.GetAudioSource();
		
		// The source may be one that an older PlayingSound still points at, so that wrapper is
		// dropped before the new one is added.
		instance.sounds.RemoveAll(s => s.source == source);
		source.clip = clip;
		source.loop = loop;
		PlayingSound sound = new PlayingSound(source);
		// The requested volume becomes both the source's current volume and the base that
		// FadeInTag returns to.
		sound.baseVolume = sound.Volume = baseVolume;
		source.Play();
		instance.sounds.Add(sound);
		
		return sound;
	}
	
	public static void StopSound(PlayingSound player) {
		// The source stays in the pool and, once stopped, can be handed out again by
		// GetAudioSource.
		player.source.Stop();
		instance.sounds.Remove(player);
	}
	
	public static PlayingSound RegisterSound(AudioSource source, float baseVolume) {
		// Wraps a source owned by another object and kept outside the pool, so GetAudioSource
		// never hands it out; it stays listed until StopSound removes it.
		PlayingSound sound = new PlayingSound(source);
		sound.Volume = sound.baseVolume = baseVolume;
		instance.sounds.Add(sound);
		return sound;
	}
	
	// Sound player tag management
	public static void FadeOutTag(string tag, float duration) {
		foreach(PlayingSound sound in instance.sounds) {
			if(sound.tags.Contains(tag)) {
				// Each matching sound gets its own coroutine on the manager, fading from its
				// present volume to silence.
				instance.StartCoroutine(SoundUtils.FadeAudioSource(sound.source, sound.source.volume, 0f, duration));
			}
		}
	}
	
	public static void FadeTagToTarget(string tag, float duration, float targetVolume) {
		foreach(PlayingSound sound in instance.sounds) {
			if(sound.tags.Contains(tag)) {
				instance.StartCoroutine(SoundUtils.FadeAudioSource(sound.source, sound.source.volume, targetVolume, duration));
			}
		}
	}
	
	public static void FadeInTag(string tag, float duration) {
		foreach(PlayingSound sound in instance.sounds) {
			if(sound.tags.Contains(tag)) {
				// The fade starts from zero whatever the current volume is, and ends at the
				// sound's base volume.
				instance.StartCoroutine(SoundUtils.FadeAudioSource(sound.source, 0f, sound.baseVolume, duration));
			}
		}
	}
	
	// We kind of have to assume that the listener is only used for music, this messes up listener volume fades for sounds.
	public static IEnumerator FadeOutListener(float duration = 0) {
		// A non-positive duration falls back to fadeDuration. time grows by frame time over d and
		// Lerp clamps it, so with d = 0.1 at 60 fps the factor reaches 0 after about seven frames.
		float d = duration > 0 ? duration : fadeDuration;
		float time = 0;
		while(instance.relativeVolume > 0) {
			instance.relativeVolume = Mathf.Lerp(1f, 0f, time);
			time += Time.deltaTime / d;
			yield return null;
		}
		instance.relativeVolume = 0f;
		yield return null;
	}
	
	public static IEnumerator FadeInListener(float duration = 0) {
		float d = duration > 0 ? duration : fadeDuration;
		float time = 0;
		instance.relativeVolume = 0f;
		while(instance.relativeVolume < 1f) {
			instance.relativeVolume = Mathf.Lerp(0f, 1f, time);
			time += Time.deltaTime / d;
			yield return null;
		}
		instance.relativeVolume = 1f;
		yield return null;
	}
	
	// Utility functions
	private AudioSource GetAudioSource() {
		AudioSource source = null;
		// Every idle source has its pitch and volume reset as the loop passes it, and since the
		// loop never breaks, the last idle one is returned.
		foreach(AudioSource checkSource in audioSourcePool) {
			if(!checkSource.isPlaying) {
				source = checkSource;
				source.pitch = 1;
				source.volume = 1;
			}
		}
		if (source == null) {
			// When no source is idle, a new one is added to the manager's GameObject.
			source = gameObject.AddComponent<AudioSource>();
		}
		
		if(!audioSourcePool.Contains(source)) {
			audioSourcePool.Add(source);
		}
		
		return source;
	}
}
