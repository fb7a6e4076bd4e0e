/*
 * On Start, each AudioSource on this object is registered with AudioManager, with its current
 * volume as base volume and with this component's tags, so tag fades reach it.
 */
using UnityEngine;
using System.Collections.Generic;

[RequireComponent(typeof(AudioSource))]
public class LocalSound : MonoBehaviour {
	
	public List<string> tags;
	
	[HideInInspector]
	public float baseVolume;
	
	public void Start() {
		AudioSource[] sources = GetComponents<AudioSource>();
		foreach(AudioSource s in sources) {
			PlayingSound sound = AudioManager.RegisterSound(s, s.volume);
			sound.tags.AddRange(tags);
		}
	}
	
}
