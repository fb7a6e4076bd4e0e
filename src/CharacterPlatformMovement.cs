/*
 * Drives the idle, walk and run animation blend and the agent speed from how fast the NavMeshAgent
 * wants to move, and at low speed turns the character to a diagonal relative to the main camera.
 * Update smooths the desired speed into dampedSpeed, which both the blend and LateUpdate's
 * rotation read. AutoRotateDirection applies the same camera-diagonal rule to any direction, which
 * CharacterManager uses for final facings.
 */
using System;
using UnityEngine;

[RequireComponent (typeof (NavMeshAgent))]
public class CharacterPlatformMovement : MonoBehaviour
{
	public bool		autoRotate = true;
	public float		autoRotateThreshold = 1.0f;
	public float		minSpeed = 1.5f;
	public float		maxSpeed = 5.0f;
	public float		angleStep = 5.0f;
	public float		runThreshold = 2.0f;
	public float		idleAnimationSpeed = 1.0f;
	public float		walkAnimationSpeed = 1.0f;
	public float		runAnimationSpeed = 1.0f;
	public float		mobility = 1.0f;
	
	[HideInInspector]
	public float		dampedSpeed;
	
	[HideInInspector]
	public NavMeshAgent	agent;
	
	[HideInInspector]
	public AnimationState	idleState;
	
	[HideInInspector]
	public AnimationState	walkState;
	
	[HideInInspector]
	public AnimationState	runState;
	
	
	protected float		rotationTime;
	protected Quaternion	startRotation;
	protected Quaternion	endRotation;
	
	protected float		dampedSpeedVelocity;
	
	public virtual void Start()
	{
		agent = GetComponent<NavMeshAgent>();
		foreach (AnimationState a in animation)
		{
			if (a.name.EndsWith("Idle"))
			{
				idleState = a;
			}
			if (a.name.EndsWith("Walk"))
			{
				walkState = a;
			}
			if (a.name.EndsWith("Run"))
			{
				runState = a;
			}
		}
		// Idle on layer 10 sits above walk and run on layer 0, so its weight decides how much
		// locomotion shows; SyncLayer keeps the walk and run cycles in step.
		idleState.enabled = true;
		idleState.layer = 10;
		idleState.weight = 1.0f;
		walkState.enabled = true;
		walkState.layer = 0;
		walkState.weight = 1.0f;
		runState.enabled = true;
		runState.layer = 0;
		runState.weight = 0.0f;
		idleState.speed = idleAnimationSpeed;
		animation.SyncLayer(0);
	}
	public virtual void Update()
	{
		dampedSpeed = Mathf.SmoothDamp(dampedSpeed, agent.desiredVelocity.magnitude, ref dampedSpeedVelocity, 0.2f);
		if (agent.enabled && !agent.isOnOffMeshLink)
		{
			// mobility caps speed between minSpeed and maxSpeed; e.g. 0.5 with defaults caps at
			// 3.25.
			var maxAval = Mathf.Lerp(minSpeed, maxSpeed, mobility);
			var actualSpeed = dampedSpeed;
			// blend is 0 at minSpeed and 1 at maxSpeed; e.g. a damped speed of 3.25 gives 0.5.
			var blend = Mathf.Clamp01((actualSpeed - minSpeed) / (maxSpeed - minSpeed));
			// Aims for run speed when more than runThreshold from the destination, walk speed
			// otherwise, changing by at most 5 per second.
			var desiredSpeed = agent.remainingDistance > runThreshold ? maxSpeed : minSpeed;
			agent.speed = Mathf.MoveTowards(agent.speed, desiredSpeed, Time.deltaTime * 5.0f);
			if (agent.speed > maxAval)
			{
				agent.speed = maxAval;
			}
			// Idle fades out linearly as speed rises from 0 to minSpeed.
			idleState.weight = 1.0f - Mathf.Clamp01(actualSpeed / minSpeed);
			runState.weight = blend;
			walkState.weight = 1.0f - blend;
			runState.speed = walkState.speed = Mathf.Lerp(walkAnimationSpeed, runAnimationSpeed, blend);
		}
	}
	public virtual void LateUpdate()
	{
		if (agent.enabled && autoRotate && !agent.isOnOffMeshLink)
		{
			UpdateIdleRotation();
		}
		else
		{
			// Hands rotation back to the agent whenever auto-rotation does not apply.
			agent.updateRotation = true;
		}
	}
	public virtual void UpdateIdleRotation()
	{
		var actualSpeed = dampedSpeed;
		// Auto-rotation applies only when moving slowly, between 0.01 and autoRotateThreshold;
		// outside that the agent rotates the character.
		if (actualSpeed < autoRotateThreshold && actualSpeed > 0.01f)
		{
			if (agent.updateRotation)
			{
				var f = transform.forward;
				var m = -Camera.main.transform.forward;
				f.y = 0.0f;
				m.y = 0.0f;
				f.Normalize();
				m.Normalize();
				var a = Vector3.Angle(f, m);
				// A side-on facing, 45 to 135 degrees from toward-camera, is replaced by the
				// camera-space diagonal whose x and z signs match the current facing.
				if (a > 45.0f && a < 135.0f)
				{
					var l = Camera.main.transform.InverseTransformDirection(transform.forward);
					l.x = l.x < 0.0f ? -1 : 1;
					l.z = l.z < 0.0f ? -1 : 1;
					l.Normalize();
					l = Camera.main.transform.TransformDirection(l);
					l.y = 0.0f;
					rotationTime = 0.0f;
					startRotation = transform.rotation;
					endRotation = Quaternion.LookRotation(l);
					agent.updateRotation = false;
				}
			}
		}
		else
		{
			agent.updateRotation = true;
		}
		// The turn advances at 4 per second, about a quarter second in all, and stops once the
		// speed leaves the range.
		if (!agent.updateRotation)
		{
			rotationTime = Mathf.MoveTowards(rotationTime, 1.0f, Time.deltaTime * 4.0f);
			transform.rotation = Quaternion.Slerp(startRotation, endRotation, rotationTime);
		}
	}
	/// <summary>
	/// Flattens d; with autoRotate on, a side-on direction becomes the camera diagonal as in
	/// UpdateIdleRotation.
	/// </summary>
	public virtual Vector3 AutoRotateDirection(Vector3 d)
	{
		d.y = 0.0f;
		d.Normalize();
		if (!autoRotate)
		{
			return d;
		}
		var m = -Camera.main.transform.forward;
		m.y = 0.0f;
		m.Normalize();
		var a = Vector3.Angle(d, m);
		if (a > 45.0f && a < 135.0f)
		{
			d = Camera.main.transform.InverseTransformDirection(d);
			d.x = d.x < 0.0f ? -1 : 1;
			d.z = d.z < 0.0f ? -1 : 1;
			d.Normalize();
			d = Camera.main.transform.TransformDirection(d);
			d.y = 0.0f;
		}
		return d;
	}
}
