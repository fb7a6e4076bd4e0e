/*
 * Plays a footstep sound from an animation event, choosing a random clip from the active named
 * collection, and only when the walk or run animation named by the event outweighs the idle blend.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class CharacterFootstepCollection
{
	public string name;
	public AudioClip[] sounds;
}

[RequireComponent(typeof(CharacterPlatformMovement))]
public class CharacterFootsteps : MonoBehaviour 
{
	public List<CharacterFootstepCollection> footstepCollections;
	[HideInInspector] public CharacterFootstepCollection currentFootstepCollection;

	protected CharacterPlatformMovement platformMovement;
	protected int lastFootstepIndex;

	void Awake()
	{
		// footstepCollections must hold at least one entry, since the first one becomes the
		// default.
		currentFootstepCollection = footstepCollections[0];
	}
	public virtual void Start() 
	{
		platformMovement = GetComponent<CharacterPlatformMovement>();
	}
	/// <summary>
	/// An unknown name leaves the current collection unchanged.
	/// </summary>
	public void SetFootstepCollectionByName(string name)
	{
		foreach (CharacterFootstepCollection fsc in footstepCollections)
		{
			if (fsc.name == name)
			{
				currentFootstepCollection = fsc;
				return;
			}
		}
	}
	public AudioClip GetRandomFootstepClip()
	{
		int index = lastFootstepIndex;
		int searchLimit = 3;
		// Redraws up to four times to avoid repeating the last clip; a collection with one clip
		// gives up and repeats it.
		while (lastFootstepIndex == index && searchLimit >= 0)
		{
			searchLimit--;
			index = Random.Range(0, currentFootstepCollection.sounds.Length);
		}
		lastFootstepIndex = index;
		return currentFootstepCollection.sounds[index];
	}
	public void OnFootstep(AnimationEvent e)
	{
		if (platformMovement.idleState.weight < 0.5f)
		{
			if ((e.stringParameter == "Run" && platformMovement.runState.weight > 0.5f) || (e.stringParameter == "Walk" && platformMovement.walkState.weight > 0.5f))
			{
				audio.clip = GetRandomFootstepClip();
				audio.Play();
			}
		}
	}
}
