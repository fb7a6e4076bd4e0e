/*
 * Steers this object's NavMeshAgent to trail another agent each frame through a three-state
 * machine. It idles until the target is farther than maxRange, follows to a point minRange short
 * of the target, and steps sideways when the target walks toward the follower. A set
 * targetOverride bypasses all of that and sends the agent straight to that transform.
 */
using UnityEngine;

public class CharacterFollower : MonoBehaviour
{
	public NavMeshAgent		target;
	public float			minRange = 1.0f;
	public float			maxRange = 3.0f;
	public float			avoidanceAngle = 20.0f;
	
	[HideInInspector]
	public CharacterFollowerState	state;
	
	[HideInInspector]
	public Transform		targetOverride;
	
	protected NavMeshAgent		agent;
	protected float			targetIdleTime;
	protected float			followerIdleTime;
	
	public void Start()
	{
		agent = GetComponent<NavMeshAgent>();
		state = CharacterFollowerState.Idling;
	}
	public void Update()
	{
		if (agent.enabled && target)
		{
			if (targetOverride)
			{
				agent.SetDestination(targetOverride.position);
			}
			else
			{
				var d = Vector3.Distance(target.transform.position, transform.position);
				var toTarget = (target.transform.position - transform.position).normalized;
				// o is the angle between the target's heading and the direction from target to
				// follower; a small angle means the target is walking toward this follower.
				var o = Vector3.Angle(-toTarget, target.desiredVelocity.normalized);
				// ideal lies on the line to the target, minRange short of it; e.g. a target 5
				// units away with minRange 1 gives a point 4 units along.
				var ideal = target.transform.position - toTarget * minRange;
				var preferred = ideal;
				var direction = (target.destination - target.transform.position).normalized;
				var targetIsMoving = target.desiredVelocity.magnitude > 0.01f;
				if (targetIsMoving)
				{
					targetIdleTime = 0.0f;
				}
				else
				{
					targetIdleTime += Time.deltaTime;
				}
				var followerIsMoving = agent.desiredVelocity.magnitude > 0.01f;
				if (followerIsMoving)
				{
					followerIdleTime = 0.0f;
				}
				else
				{
					followerIdleTime += Time.deltaTime;
				}
				
				if (targetIsMoving && d < minRange && o < avoidanceAngle)
				{
					// Sidestep: turn the target's path direction 90 degrees about up, keep the
					// side the follower is already on, and aim minRange off the path; this check
					// runs every frame, so avoidance is reasserted while it holds.
					var perpendicular = Quaternion.AngleAxis(90.0f, Vector3.up) * direction;
					var projected = target.transform.position + Vector3.Project(-toTarget, direction);
					var sign = Vector3.Dot(perpendicular, -toTarget) < 0.0f ? -1 : 1;
					preferred = projected + perpendicular * sign * minRange;
					state = CharacterFollowerState.Avoiding;
				}
				switch (state)
				{
				case CharacterFollowerState.Idling:
					if (d > maxRange)
					{
						agent.SetDestination(ideal);
						state = CharacterFollowerState.Following;
					}
					break;
				case CharacterFollowerState.Following:
					// Drops back to idle once the agent has wanted no motion for more than one
					// second.
					if (followerIdleTime > 1.0f)
					{
						agent.Stop();
						state = CharacterFollowerState.Idling;
					}
					else
					{
						agent.SetDestination(ideal);
					}
					break;
				case CharacterFollowerState.Avoiding:
					// Avoidance ends only when the target's heading turns away by more than
					// avoidanceAngle, and it goes to Idling rather than Following.
					if (o > avoidanceAngle)
					{
						agent.Stop();
						state = CharacterFollowerState.Idling;
					}
					else
					{
						agent.SetDestination(preferred);
					}
					break;
				}
			}
		}
	}
}
