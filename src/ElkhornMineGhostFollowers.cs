/*
 * Moves a ghost cluster to the tram on every spark event. While the player is inside this trigger
 * the cluster keeps the chance read at Start; otherwise its chance is forced to zero. havePlayer
 * is cleared every physics step and set by OnTriggerStay.
 */
using UnityEngine;

public class ElkhornMineGhostFollowers : MonoBehaviour
{
	public ElkhornMineTram tram;
	public ElkhornMineGhostCluster cluster;

	protected bool havePlayer;
	protected float chanceOfAppearing;

	public void Start()
	{
		// The cluster's configured chance is cached before Update starts overwriting it.
		chanceOfAppearing = cluster.chanceOfAppearing;

		EventManager.AddEventListener("elkhorn-mine-spark", delegate
		{
			Move();
		});
	}

	public void FixedUpdate()
	{
		havePlayer = false;
	}

	public void Move()
	{
		cluster.transform.position = tram.position;
	}

	public void Update()
	{
		if(havePlayer)
		{
			cluster.chanceOfAppearing = chanceOfAppearing;
		}
		else
		{
			cluster.chanceOfAppearing = 0;
		}
	}

	public void OnTriggerStay(Collider other)
	{
		if(other.tag == "Player")
		{
			havePlayer = true;
		}
	}
}
