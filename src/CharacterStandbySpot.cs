/*
 * Holds a location and the follower occupying it; the spot is available when no follower is set.
 */
using UnityEngine;

public class CharacterStandbySpot
{
	public Transform		location;
	public CharacterFollower	follower;
    	public int			offset;
    	public int			nextOffset;
	
	public bool available
	{
		get
		{
			return follower == null;
		}
	}
}
