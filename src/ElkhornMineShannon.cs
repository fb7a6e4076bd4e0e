/*
 * Moves Shannon onto and off the tram over two seconds. Each move blends her position, the mount
 * animation weight and time, the tram character weight and a raised shadow. MountTram first walks
 * her to the mount point, and Update then interpolates her into the seat. UnmountTram points the
 * nav agent at the unmount point without letting the agent move her, and Update interpolates her
 * there. The optional callback runs when the blend ends, and SnapToTram sets the seated state at
 * once.
 */
using UnityEngine;
using System;

public class ElkhornMineShannon : MonoBehaviour
{
	public Transform tramMountTransform;
	public Transform tramUnmountTransform;
	public ElkhornMineTram tram;

	public Transform shadow;

	protected CharacterManager characterManager;
	protected ElkhornMineTramCharacter tramCharacter;
	protected AnimationState tramMountState;

	[HideInInspector]
	public bool onTram;
	protected bool movingFromTram;
	protected bool movingToTram;
	protected float moveTime;

	protected Vector3 entryPosition;
	protected Vector3 entryForward;
	protected Action mountAction;

	protected Vector3 shadowPosition;

	public void Awake()
	{
		// The original shadow offset is cached so later raises stay relative to it.
		shadowPosition = shadow.localPosition;
	}

	public void Start()
	{
		characterManager = GetComponent<CharacterManager>();
		tramCharacter = GetComponent<ElkhornMineTramCharacter>();
		
		// The mount clip is held paused and driven only through weight and normalizedTime. Update
		// runs it from time 1 to 0 when mounting and from 0 to 1 when unmounting.
		tramMountState = animation["ElkhornMineShannonTramMount"];
		tramMountState.speed = 0f;
		tramMountState.normalizedTime = 1f;
		tramMountState.enabled = true;
		tramMountState.weight = 0;
		tramMountState.layer = 49; // literally just above the Idle layer 48 where the TramCharacter animation blends in through the Mount state.

		characterManager.SetMobility(0);
	}

	public void SnapToTram()
	{
		characterManager.agent.enabled = false;
		// While seated, the shadow sits 5 units above its cached offset.
		shadow.localPosition = shadowPosition + Vector3.up * 5f;
		transform.position = tramMountTransform.position;
		transform.forward = tramMountTransform.forward;
		transform.parent = tramMountTransform;
		tramMountState.weight = 1f;
		tramMountState.normalizedTime = 0f;
		tramCharacter.weight = 1f;

		onTram = true;
	}

	public void MountTram(Action a = null)
	{
		// onTram is set before the walk starts, so a second call during the approach runs its
		// callback at once. Whenever she is already on or the tram is moving, the callback runs
		// immediately.
		if(!onTram && Math.Abs(tram.velocity) == 0)
		{
			onTram = true;
			mountAction = a;

			characterManager.MoveTo(tramMountTransform, delegate
			{
				characterManager.agent.enabled = false;
				entryPosition = transform.position;
				entryForward = transform.forward;
				movingToTram = true;
				moveTime = 0;
			});
		}
		else
		{
			if(a != null)
			{
				a();
			}
		}
	}

	public void UnmountTram(Action a = null)
	{
		// If she is off the tram or the tram is moving, nothing happens and the callback is never
		// run.
		if(onTram && Math.Abs(tram.velocity) == 0)
		{
			mountAction = a;
			movingFromTram = true;
			moveTime = 0;
			// The agent is enabled with updatePosition off, so it supplies the destination that
			// Update lerps toward.
			characterManager.agent.updatePosition = false;
			characterManager.agent.enabled = true;
			characterManager.agent.SetDestination(tramUnmountTransform.position);
		}
	}

	public void Update()
	{
		if(movingToTram)
		{
			// MoveTowards at 0.5 per second takes moveTime from 0 to 1 in two seconds. It stops
			// exactly at 1, so the equality check below is reached.
			moveTime = Mathf.MoveTowards(moveTime, 1, Time.deltaTime * .5f);

			transform.position = Vector3.Lerp(entryPosition, tramMountTransform.position, moveTime);
			transform.forward = Vector3.Lerp(entryForward, tramMountTransform.forward, moveTime);
			tramMountState.weight = Lerp.Linear(0, 1, moveTime, 0, .25f);
			tramMountState.normalizedTime = Lerp.EaseInOut(1, 0, moveTime, 0, 1);
			tramCharacter.weight = Lerp.Linear(0, 1, moveTime, .75f, .25f);
			shadow.localPosition = shadowPosition + Vector3.up * Lerp.Linear(0, 1, moveTime, .5f, .5f) * 5f;

			if(moveTime == 1)
			{
				// Parenting to the mount point at the end makes her ride along with the tram.
				transform.parent = tramMountTransform;
				movingToTram = false;

				if(mountAction != null)
				{
					mountAction();
				}
			}
		}

		if(movingFromTram)
		{
			moveTime = Mathf.MoveTowards(moveTime, 1, Time.deltaTime * .5f);

			transform.position = Vector3.Lerp(tramMountTransform.position, characterManager.agent.destination, moveTime);
			tramMountState.weight = Lerp.Linear(1, 0, moveTime, .75f, .25f);
			tramMountState.normalizedTime = Lerp.EaseInOut(0, 1, moveTime, 0, 1);
			tramCharacter.weight = Lerp.Linear(1, 0, moveTime, 0, .25f);
			// Holds the idle animation at its start for the whole dismount.
			characterManager.platform.idleState.normalizedTime = 0;
			shadow.localPosition = shadowPosition + Vector3.up * Lerp.Linear(1, 0, moveTime, 0, .5f) * 5f;

			if(moveTime == 1)
			{
				movingFromTram = false;
				// Unparenting and restoring agent position updates hand her back to normal
				// navigation. onTram clears only here, so a repeated UnmountTram during the move
				// restarts it.
				transform.parent = null;
				characterManager.agent.Stop();
				characterManager.agent.updatePosition = true;
				onTram = false;

				if(mountAction != null)
				{
					mountAction();
				}
			}
		}
	}
}
