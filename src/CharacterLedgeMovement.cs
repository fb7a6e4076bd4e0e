/*
 * Takes over the NavMeshAgent while it crosses a manual off-mesh link whose name starts with
 * "Ledge", animating either a drop from the high end or a jump and climb from the low end. Update
 * dispatches on state; Inactive records the agent's velocity and, on a ledge link, turns off agent
 * position and rotation updates and picks PreDrop or PreJump by which end is nearer in height.
 * Each path eases onto the link, drives its clip by hand through normalizedTime, moves the
 * transform itself, then completes the link and returns control to the agent.
 */
using System;
using UnityEngine;

[RequireComponent (typeof (NavMeshAgent))]
public class CharacterLedgeMovement : MonoBehaviour
{
	/// <summary>
	/// Drop path runs PreDrop, StartDrop, Drop, Land; jump path runs PreJump, Jump, Climb; both end
	/// back at Inactive.
	/// </summary>
	protected enum State
	{
		Inactive,
		PreDrop,
		PreJump,
		StartDrop,
		Drop,
		Jump,
		Climb,
		Land
	}
	/// <summary>
	/// Serves both as how far past the edge the drop begins and as the closeness that ends the
	/// PreDrop and PreJump approach.
	/// </summary>
	private static float	epsilon = 0.1f;
	
	protected NavMeshAgent	agent;
	protected State		state;
	protected float		time;
	protected Vector3	velocity;
	protected Vector3	desiredVelocity;
	protected Vector3	startPosition;
	protected Vector3	endPosition;
	protected Quaternion	startRotation;
	protected Quaternion	endRotation;
	
	protected float		dropVelocity;
	
	protected AnimationState walkState;
	protected AnimationState runState;
	protected AnimationState dropState;
	protected AnimationState landState;
	protected AnimationState jumpState;
	protected AnimationState climbState;

	public virtual void Start()
	{
		agent = GetComponent<NavMeshAgent>();
		// States are matched by name suffix; the layer assignments below require LedgeDrop,
		// LedgeLand, LedgeJump and LedgeClimb clips to exist.
		foreach (AnimationState a in animation)
		{
			if (a.name.EndsWith("Walk"))
			{
				walkState = a;
			}
			if (a.name.EndsWith("Run"))
			{
				runState = a;
			}
			if (a.name.EndsWith("LedgeDrop"))
			{
				dropState = a;
			}
			if (a.name.EndsWith("LedgeLand"))
			{
				landState = a;
			}
			if (a.name.EndsWith("LedgeJump"))
			{
				jumpState = a;
			}
			if (a.name.EndsWith("LedgeClimb"))
			{
				climbState = a;
			}
		}
		// Layer 20 puts the ledge clips above the locomotion layers 0 and 10 that
		// CharacterPlatformMovement uses.
		dropState.layer = 20;
		landState.layer = 20;
		jumpState.layer = 20;
		climbState.layer = 20;
	}
    	public virtual void Update()
    	{
		switch (state)
		{
		case State.Inactive:
			UpdateInactive();
			break;
		case State.PreDrop:
			UpdatePreDrop();
			break;
		case State.StartDrop:
			UpdateStartDrop();
			break;
		case State.Drop:
			UpdateDrop();
			break;
		case State.Land:
			UpdateLand();
			break;
		case State.PreJump:
			UpdatePreJump();
			break;
		case State.Jump:
			UpdateJump();
			break;
		case State.Climb:
			UpdateClimb();
			break;
		}
	}
	protected virtual void UpdateInactive()
	{
		if (agent.isOnOffMeshLink)
		{
			if (agent.currentOffMeshLinkData.linkType == OffMeshLinkType.LinkTypeManual)
			{
				if (agent.currentOffMeshLinkData.offMeshLink.name.StartsWith("Ledge"))
				{
					// startPosition is always the higher end and endPosition the lower, whichever
					// way the link was laid out.
					if (agent.currentOffMeshLinkData.startPos.y > agent.currentOffMeshLinkData.endPos.y)
					{
						startPosition = agent.currentOffMeshLinkData.startPos;
						endPosition = agent.currentOffMeshLinkData.endPos;
					}
					else
					{
						startPosition = agent.currentOffMeshLinkData.endPos;
						endPosition = agent.currentOffMeshLinkData.startPos;
					}
					var d = endPosition - startPosition;
					d.y = 0.0f;
					d.Normalize();
					startRotation = transform.rotation;
					// Pushes startPosition epsilon horizontally toward the low side, so the drop
					// begins just past the edge.
					startPosition += d * epsilon;
					var dropDistance = Mathf.Abs(transform.position.y - startPosition.y);
					var jumpDistance = Mathf.Abs(transform.position.y - endPosition.y);
					agent.updatePosition = false;
					agent.updateRotation = false;
					// Nearer the high end in height means a drop; nearer the low end means a jump
					// up.
					if (dropDistance < jumpDistance)
					{
						dropState.enabled = true;
						dropState.layer = 20;
						dropState.speed = 0.0f;
						dropState.weight = 0.0f;
						endRotation = Quaternion.LookRotation(d);
						state = State.PreDrop;
					}
					else
					{
						jumpState.enabled = true;
						jumpState.layer = 20;
						jumpState.speed = 0.0f;
						jumpState.weight = 0.0f;
						// The jump faces back toward the high end, hence the reversed direction.
						endRotation = Quaternion.LookRotation(-d);
						state = State.PreJump;
					}
				}
				else
				{
					// Keeping velocity current lets SmoothDamp in PreDrop and PreJump start from
					// the agent's last motion.
					velocity = agent.velocity;
					desiredVelocity = agent.desiredVelocity;
				}
			}
			else
			{
				velocity = agent.velocity;
				desiredVelocity = agent.desiredVelocity;
			}
		}
		else
		{
			velocity = agent.velocity;
			desiredVelocity = agent.desiredVelocity;
		}
	}
	protected virtual void UpdatePreDrop()
	{
		transform.position = Vector3.SmoothDamp(transform.position, startPosition, ref velocity, 0.3f);
		// f is the remaining distance clamped to 0..1, so only the last unit of approach drives
		// the turn, the blend weight and the first quarter of the clip; e.g. 0.5 away gives weight
		// 0.5 and normalizedTime 0.125.
		var f = Mathf.Clamp01(Vector3.Distance(transform.position, startPosition));
		transform.rotation = Quaternion.Slerp(startRotation, endRotation, 1.0f - f);
		dropState.weight = 1.0f - f;
		dropState.normalizedTime = 0.25f - f * 0.25f;
		if (f < epsilon)
		{
			// StartDrop continues the clip from 0.25.
			time = 0.25f;
			dropState.weight = 1.0f;
			state = State.StartDrop;
		}
	}
	protected virtual void UpdateStartDrop()
	{
		// Plays the clip from 0.25 to 0.5 in real time, a quarter second, before the fall starts.
		time = Mathf.MoveTowards(time, 0.5f, Time.deltaTime);
		transform.rotation = endRotation;
		dropState.normalizedTime = time;
		if (Mathf.Approximately(time, 0.5f))
		{
			dropVelocity = 0.0f;
			state = State.Drop;
		}
	}
	protected virtual void UpdateDrop()
	{
		var p = transform.position;
		// h is two units above the low end; the fall is clamped there rather than at the end
		// point.
		var h = endPosition.y + 2.0f;
		dropVelocity -= 9.8f * Time.deltaTime;
		p.y += dropVelocity * Time.deltaTime;
		if (p.y <= h)
		{
			p.y = h;
		}
		// f is fall progress from start height down to h and drives horizontal travel and the
		// second half of the clip; e.g. start y 10 and end y 4 give h 6, and at y 8 f is 0.5.
		var f = 1.0f - (p.y - h) / (startPosition.y - h);
		p.x = Mathf.Lerp(startPosition.x, endPosition.x, f);
		p.z = Mathf.Lerp(startPosition.z, endPosition.z, f);
		dropState.normalizedTime = Lerp.Linear(0.5f, 1.0f, f, 0.0f, 1.0f);
		transform.position = p;
		transform.rotation = endRotation;
		// Clamping p.y to h makes f exactly 1, so this exact comparison is reached; the character
		// then snaps to endPosition and the land clip takes over.
		if (f == 1.0f)
		{
			transform.position = endPosition;
			dropState.enabled = false;
			animation.Play(landState.name);
			animation.Sample();
			landState.weight = 0.5f;
			state = State.Land;
		}
	}
	/// <summary>
	/// Land lasts a single frame: it hands the agent back and restarts walk and run a quarter of
	/// the way in.
	/// </summary>
	protected virtual void UpdateLand()
	{
		transform.rotation = endRotation;
		state = State.Inactive;
		walkState.normalizedTime = 0.25f;
		runState.normalizedTime = 0.25f;
		agent.CompleteOffMeshLink();
		agent.updatePosition = true;
		agent.updateRotation = true;
	}
	protected virtual void UpdatePreJump()
	{
		// The jump approach closes on the low end, the end the character is already nearer.
		transform.position = Vector3.SmoothDamp(transform.position, endPosition, ref velocity, 0.3f);
		var f = Mathf.Clamp01(Vector3.Distance(transform.position, endPosition));
		transform.rotation = Quaternion.Slerp(startRotation, endRotation, 1.0f - f);
		jumpState.weight = 1.0f - f;
		jumpState.normalizedTime = 0.25f - f * 0.25f;
		if (f < epsilon)
		{
			time = 0.0f;
			jumpState.weight = 1.0f;
			state = State.Jump;
		}
	}
	protected virtual void UpdateJump()
	{
		var p = transform.position;
		// Progress rate scales with ledge height, e.g. a 4 unit ledge completes in a quarter
		// second.
		time = Mathf.MoveTowards(time, 1.0f, Time.deltaTime * (startPosition.y - endPosition.y));
		p.y = Mathf.Lerp(endPosition.y, startPosition.y - 2.0f, time);
		p.x = Lerp.EaseOut(endPosition.x, startPosition.x, time, 0.0f, 1.0f);
		p.z = Lerp.EaseOut(endPosition.z, startPosition.z, time, 0.0f, 1.0f);
		// Adds an arc peaking at 0.25 when time is 0.5, on top of the straight rise to two units
		// below the high end.
		p.y += (1.0f - Mathf.Pow(time * 2.0f - 1.0f, 2.0f)) * 0.25f;
		jumpState.normalizedTime = Mathf.Lerp(0.25f, 1.0f, time);
		transform.position = p;
		transform.rotation = endRotation;
		if (time == 1.0f)
		{
			// Snaps onto the high end before the climb clip plays.
			transform.position = startPosition;
			jumpState.enabled = false;
			animation.Play(climbState.name);
			animation.Sample();
			climbState.weight = 1.0f;
			time = 0.0f;
			state = State.Climb;
		}
	}
	protected virtual void UpdateClimb()
	{
		// Climb waits one second, then does the same hand-back as Land.
		time = Mathf.MoveTowards(time, 1.0f, Time.deltaTime);
		if (time == 1.0f)
		{
			climbState.weight = 0.5f;
			transform.rotation = endRotation;
			state = State.Inactive;
			walkState.normalizedTime = 0.25f;
			runState.normalizedTime = 0.25f;
			agent.CompleteOffMeshLink();
			agent.updatePosition = true;
			agent.updateRotation = true;
		}
	}
}
