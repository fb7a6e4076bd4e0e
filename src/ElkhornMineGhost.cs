/*
 * Holds a set of ghost bodies, taken from this object's children and hidden at start. Summon may
 * pick one at random and place it at the optional summon transform. It then turns this object
 * according to the ghost type and shows the body for the ghost manager's summon duration. Vanish
 * hides the most recently chosen body early.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ElkhornMineGhost : MonoBehaviour
{
	public float chanceOfAppearing = 1;
	public ElkhornMineGhostType type;
	public Transform summonTransform;

	protected GameObject body;
	protected System.Random rand;
	protected List<GameObject> bodies;

	public void Start()
	{
		rand = new System.Random();

		bodies = new List<GameObject>();

		foreach(Transform child in transform)
		{
			child.gameObject.SetActiveRecursively(false);
			bodies.Add(child.gameObject);
		}

		// Assumes at least one child exists, so Vanish always has a body to hide.
		body = bodies[0];
	}

	public void Summon()
	{
		if(Random.value < chanceOfAppearing)
		{
			// The upper bound of Next is exclusive, so any of the Count bodies can be picked.
			body = bodies[rand.Next(0, bodies.Count)];

			if(summonTransform)
			{
				body.transform.position = summonTransform.position;
				body.transform.rotation = summonTransform.rotation;
			}

			StartCoroutine(SummonCoroutine());
		}
	}

	public void Vanish()
	{
		body.SetActiveRecursively(false);
	}

	public IEnumerator SummonCoroutine()
	{
		switch(type)
		{
			case ElkhornMineGhostType.Default:
			{
				SummonDefault();
				break;
			}
			case ElkhornMineGhostType.Observer:
			{
				SummonObserver();
				break;
			}
			case ElkhornMineGhostType.Walker:
			{
				SummonWalker();
				break;
			}
		}

		// The body is held in a local so the later hide acts on this summon's body, even if
		// another Summon replaces body during the wait.
		GameObject shownBody = body;
		shownBody.SetActiveRecursively(true);
		yield return new WaitForSeconds(ElkhornMineGhostManager.main.summonDuration);
		shownBody.SetActiveRecursively(false);
	}

	public void SummonDefault()
	{
	}

	/// <summary>
	/// Turns toward the tram, then flattens the direction so the ghost stays upright.
	/// </summary>
	public void SummonObserver()
	{
		transform.LookAt(ElkhornMineTram.main.position);
		Vector3 dir = transform.forward;
		dir.y = 0;
		dir.Normalize();
		transform.forward = dir;
	}

	public void SummonWalker()
	{
		// Faces along the tram's travel direction. A velocity of zero counts as moving forward.
		float dirNeg = ElkhornMineTram.main.velocity < 0 ? -1 : 1f;
		Vector3 dir = ElkhornMineTram.main.forward * dirNeg;
		dir.y = 0;
		dir.Normalize();
		transform.forward = dir;
	}

}
