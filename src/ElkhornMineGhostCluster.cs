/*
 * Groups the ghosts among its children and passes summon and vanish calls to those whose objects
 * are active. inProximity is cleared every FixedUpdate and set again by OnTriggerStay while the
 * player is inside, so it reflects the latest physics step.
 */
using UnityEngine;
using System.Collections.Generic;

public class ElkhornMineGhostCluster : MonoBehaviour
{
	public float chanceOfAppearing = 1;
	[HideInInspector]
	public bool inProximity;

	protected List<ElkhornMineGhost> ghosts;

	public void Start()
	{
		ghosts = new List<ElkhornMineGhost>();

		foreach(ElkhornMineGhost ghost in GetComponentsInChildren<ElkhornMineGhost>())
		{
			ghosts.Add(ghost);
		}
	}

	public void FixedUpdate()
	{
		inProximity = false;
	}

	public void OnTriggerStay(Collider other)
	{
		if(other.tag == "Player")
		{
			inProximity = true;
		}
	}

	/// <summary>
	/// The cluster rolls its own chance once, then each ghost rolls again. With 0.5 and 0.5, a
	/// ghost appears about a quarter of the time.
	/// </summary>
	public void Summon()
	{
		if(Random.value < chanceOfAppearing)
		{
			foreach(ElkhornMineGhost ghost in ghosts)
			{
				if(ghost.gameObject.active)
				{
					ghost.Summon();
				}
			}
		}
	}

	public void Vanish()
	{
		foreach(ElkhornMineGhost ghost in ghosts)
		{
			if(ghost.gameObject.active)
			{
				ghost.Vanish();
			}
		}
	}
}
