/*
 * Reveals a list of actors on a timeline once Run is called. Each actor is unsuppressed only while
 * the sequence clock lies inside its time window. The clock pauses when actors are locked or the
 * tram light goes off, and resumes on release or light-on. Until Run, the component is disabled
 * and every listed actor except the exit actor is deactivated.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A negative endTime keeps the actor active from startTime to the end of the sequence.
/// </summary>
[System.Serializable]
public class ElkhornMineConwayEndingActorTimer
{
	public Actor actor;
	public float startTime;
	public float endTime;
}

public class ElkhornMineConwayEndingSequence : MonoBehaviour
{
	public Actor exitActor;
	public List<ElkhornMineConwayEndingActorTimer> actorTimerList;

	private float timer;
	private bool running;

	public void Start()
	{
		EventManager.AddEventListener("actor-lock", delegate
		{
			running = false;
		});
		EventManager.AddEventListener("actor-release", delegate
		{
			running = true;
		});

		EventManager.AddEventListener("tram-light-on", delegate
		{
			running = true;
		});

		EventManager.AddEventListener("tram-light-off", delegate
		{
			running = false;
		});

		enabled = false;

		foreach(ElkhornMineConwayEndingActorTimer timer in actorTimerList)
		{
			if(timer.actor != exitActor)
			{
				timer.actor.gameObject.SetActiveRecursively(false);
			}
		}
	}

	public void Run()
	{
		running = enabled = true;

		foreach(ElkhornMineConwayEndingActorTimer timer in actorTimerList)
		{
			timer.actor.gameObject.SetActiveRecursively(true);
			timer.actor.suppress = true;
		}
	}

	public void Update()
	{
		if(running)
		{
			timer += Time.deltaTime;
		}

		foreach(ElkhornMineConwayEndingActorTimer actorTimer in actorTimerList)
		{
			// With startTime 2 and endTime 5, the actor is active for clock values 2 through 5
			// inclusive. With an endTime of -1 it stays active from 2 onward.
			if(actorTimer.startTime <= timer && (actorTimer.endTime < 0 || actorTimer.endTime >= timer))
			{
				actorTimer.actor.suppress = false;
			}
			else
			{
				actorTimer.actor.suppress = true;
			}
		}
	}
}
