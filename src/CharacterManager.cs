/*
 * Gives scripted control over one character: move to a transform and then run a callback, snap
 * somewhere, set a look target, follow another character, or scale mobility. MoveTo sends the
 * agent to a point short of the target, and Update then advances a chain of flags: leeway
 * approach, exact approach, sliding the transform onto the spot, turning to the target forward,
 * then dispatching the callback. MoveTo, LookAt and SetMobility save sibling component settings
 * that ClearMove, ClearLook and ClearMobility restore.
 */
using System;
using UnityEngine;

public class CharacterManager : MonoBehaviour
{
	public Transform		focus;
	public float			minDistance = 0.5f;
	public float			minAngle = 5.0f;
	public float			leeway = 0.5f;
	public float			linearSpeed = 1.0f;
	public float			angularSpeed = 5.0f;
	
	[HideInInspector]
	public NavMeshAgent		agent;
	
	[HideInInspector]
	public CharacterPlatformMovement	platform;
	
	[HideInInspector]
	public CharacterPointOfInterest		poi;
	
	[HideInInspector]
	public CharacterFollower		follower;
	
	[HideInInspector]
	public Transform		target;
	
	[HideInInspector]
	public Vector3			targetPosition;
	
	[HideInInspector]
	public Vector3			targetForward;
	
	[HideInInspector]
	public Action			targetAction;
	
	[HideInInspector]
	public bool			movingToDestinationLeeway;
	
	[HideInInspector]
	public bool			movingToDestination;
	
	[HideInInspector]
	public bool			applyingFinalPosition;
	
	[HideInInspector]
	public bool			applyingFinalRotation;
	
	protected float			platformMobility;
	protected bool			platformAutoRotate;
	 
	protected bool			poiManual;
	
	public void Awake()
	{
		agent = GetComponent<NavMeshAgent>();
		platform = GetComponent<CharacterPlatformMovement>();
		poi = GetComponent<CharacterPointOfInterest>();
		follower = GetComponent<CharacterFollower>();
	}
	public void Update()
	{
		// Only one phase runs per frame; each phase clears its own flag as it sets the next.
		if (movingToDestinationLeeway && agent.remainingDistance < minDistance)
		{
			movingToDestinationLeeway = false;
			// Re-resolves the target from close by, where PointToNavMesh actually raycasts instead
			// of returning the point unchanged.
			targetPosition = PointToNavMesh(targetPosition);
			agent.SetDestination(targetPosition);
			movingToDestination = true;
		}
		else if (movingToDestination && agent.remainingDistance < minDistance)
		{
			movingToDestination = false;
			agent.Stop();
			// The agent stops here, so the remaining gap is closed by moving the transform
			// directly at linearSpeed.
			applyingFinalPosition = true;
		}
		else if (applyingFinalPosition)
		{
			transform.position = Vector3.MoveTowards(transform.position, targetPosition, Time.deltaTime * linearSpeed);
			var dp = Vector3.Distance(transform.position, targetPosition);
			
			if (Mathf.Approximately(dp, 0.0f))
			{
				applyingFinalPosition = false;
				applyingFinalRotation = true;
			}
		}
		else if (applyingFinalRotation)
		{
			// Moves the forward vector itself toward targetForward; the turn ends when the angle
			// between them is approximately zero.
			transform.forward = Vector3.MoveTowards(transform.forward, targetForward, Time.deltaTime * angularSpeed);
			var da = Vector3.Angle(transform.forward, targetForward);
			
			if (Mathf.Approximately(da, 0.0f))
			{
				applyingFinalRotation = false;
				platform.autoRotate = platformAutoRotate;
				// Leaves the agent with its own position as destination before the callback runs.
				agent.SetDestination(transform.position);
				Dispatch();
			}
		}
	}
	/// <summary>
	/// Beyond leeway the point comes back unchanged; within it, if agent.Raycast toward p returns
	/// true p is kept, otherwise the hit position is returned. A disabled agent is enabled just for
	/// the raycast.
	/// </summary>
	public Vector3 PointToNavMesh(Vector3 p)
	{
		NavMeshHit h;
		Vector3 t;
		
		var o = transform.position;
		var e = agent.enabled;
		if (!e)
		{
			agent.enabled = true;
		}
		var d = Vector3.Distance(transform.position, p);
		if (d > leeway)
		{
			t = p;
		}
		else if (agent.Raycast(p, out h))
		{
			t = p;
		}
		else
		{
			t = h.position;
		}
		agent.enabled = e;
		if (!e)
		{
			// Puts back the position saved before the agent was enabled, in case enabling moved
			// it.
			transform.position = o;
		}
		return t;
	}
	public void MoveTo(Transform t, Action a = null)
	{
		target = t;
		targetAction = a;
		targetPosition = PointToNavMesh(t.position);
		targetForward = platform.AutoRotateDirection(target.forward);
		
		var d = Vector3.Distance(transform.position, targetPosition);
		var da = Vector3.Angle(transform.forward, targetForward);
		// Within minDistance and minAngle the callback runs at once; e.g. 0.3 away and 3 degrees
		// off, with defaults 0.5 and 5, dispatches immediately.
		if (d > minDistance || da > minAngle)
		{
			movingToDestinationLeeway = true;
			var n = (targetPosition - transform.position).normalized;
			// The first destination is offset back by leeway along targetForward plus the approach
			// direction; autoRotate is saved and held off until the move finishes.
			agent.SetDestination(targetPosition - (targetForward + n) * leeway);
			platformAutoRotate = platform.autoRotate;
			platform.autoRotate = false;
		}
		else
		{
			Dispatch();
		}
	}
	/// <summary>
	/// Teleports by disabling the agent while the transform is set, then re-enabling it; any
	/// pending callback is dropped.
	/// </summary>
	public void SnapTo(Transform t)
	{
		NavMeshHit h;
		
		if (agent.Raycast(t.position, out h))
		{
			targetPosition = t.position;
		}
		else
		{
			targetPosition = h.position;
		}
		target = t;
		targetAction = null;
		targetForward = platform.AutoRotateDirection(target.forward);
		agent.enabled = false;
		transform.position = targetPosition;
		transform.forward = targetForward;
		agent.enabled = true;
	}
	public void LookAt(Transform t)
	{
		poiManual = poi.manual;
		poi.manual = true;
		poi.poi = t;
	}
	/// <summary>
	/// Does nothing on a character without a CharacterFollower; c must not be null.
	/// </summary>
	public void Follow(CharacterManager c)
	{
		if (follower != null)
		{
			follower.target = c.agent;
		}
	}
	public void SetMobility(float m)
	{
		platformMobility = platform.mobility;
		platform.mobility = m;
	}
	public void ClearMove()
	{
		// autoRotate is restored only while a move is in progress, since only then has MoveTo
		// replaced it.
		if (movingToDestinationLeeway || movingToDestination || applyingFinalPosition || applyingFinalRotation)
		{
			platform.autoRotate = platformAutoRotate;
		}
		movingToDestinationLeeway = false;
		movingToDestination = false;
		applyingFinalPosition = false;
		applyingFinalRotation = false;
		agent.Stop();
	}
	public void ClearLook()
	{
		poi.poi = null;
		poi.manual = poiManual;
	}
	public void ClearFollow()
	{
		if (follower != null)
		{
			follower.target = null;
		}
	}
	public void ClearMobility()
	{
		platform.mobility = platformMobility;
	}

	protected void Dispatch()
	{
		// Clearing before the call lets the callback start a new MoveTo without its new action
		// being wiped.
		var a = targetAction;
		targetAction = null;
		if (a != null)
		{
			a();
		}
	}
}
