/*
 * Coordinates ghost appearances. On each spark event in darkness it rolls a global chance and
 * summons every active cluster the player is near, and turning the tram light on vanishes those
 * clusters. The first instance to wake becomes main, which ghosts read for summonDuration.
 */
using UnityEngine;
using System.Collections.Generic;

public class ElkhornMineGhostManager : MonoBehaviour
{
	public static ElkhornMineGhostManager main;

	public ElkhornMineTramLight tramLight;
	public float summonDuration = 1f;
	public float globalChanceOfAppearing = 1;

	protected List<ElkhornMineGhostCluster> clusters;

	/// <summary>
	/// Only an exact zero multiplier counts as darkness.
	/// </summary>
	public bool darkness
	{
		get
		{
			return tramLight.toggleMultiplier == 0;
		}
	}

	public void Awake()
	{
		if(!main)
		{
			main = this;
		}
	}

	public void Start()
	{
		clusters = new List<ElkhornMineGhostCluster>();
		
		foreach(ElkhornMineGhostCluster cluster in GetComponentsInChildren<ElkhornMineGhostCluster>())
		{
			clusters.Add(cluster);
		}

		EventManager.AddEventListener("elkhorn-mine-spark", delegate
		{
			Summon();
		});

		EventManager.AddEventListener("tram-light-on", delegate
		{
			Vanish();
		});
	}

	public void Summon()
	{
		if(darkness)
		{
			if(Random.value < globalChanceOfAppearing)
			{
				foreach(ElkhornMineGhostCluster cluster in clusters)
				{
					if(cluster.gameObject.active)
					{
						if(cluster.inProximity)
						{
							cluster.Summon();
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Only clusters still in proximity are told to vanish. A cluster the player has left keeps its
	/// bodies until each body's own timer hides it.
	/// </summary>
	public void Vanish()
	{
		foreach(ElkhornMineGhostCluster cluster in clusters)
		{
			if(cluster.gameObject.active)
			{
				if(cluster.inProximity)
				{
					cluster.Vanish();
				}
			}
		}
	}
}
