/*
 * Blends lamp-holding versions of Conway's idle, walk and run animations over the base movement
 * animations. Each frame each lamp version copies the weight and playback time of its base state,
 * scaled by the lamp value from GasStationConway. This makes the lamp versions fade with the lamp
 * while staying in step with the movement.
 */
using UnityEngine;

public class GasStationConwayPlatformMovement : CharacterPlatformMovement
{
	protected GasStationConway conway;

	protected AnimationState lampState;
	protected AnimationState idleLampState;
	protected AnimationState walkLampState;
	protected AnimationState runLampState;

	protected GasStationConwayFootsteps footstepsComponent;

	public GasStationConwayPlatformMovement()
	{
		
	}

	public override void Start()
	{
		base.Start();
		conway = GetComponent<GasStationConway>();

		lampState = animation["GasStationConwayLamp"];
		idleLampState = animation["ConwayIdleLamp"];
		walkLampState = animation["ConwayWalkLamp"];
		runLampState = animation["ConwayRunLamp"];

		// Idle lamp sits on a high layer of its own, while walk and run share layer 1, which is
		// then synchronized so the two stay aligned.
		idleLampState.layer = 11;
		walkLampState.layer = 1;
		runLampState.layer = 1;

		animation.SyncLayer(1);

		footstepsComponent = GetComponent<GasStationConwayFootsteps>();
	}

	public override void Update()
	{
		base.Update();

		// A lamp value of exactly zero disables all three states, and any other value enables
		// them. The weights below scale the blend: for example, lamp 0.5 with walk weight 0.8
		// gives 0.4.
		if(conway.lamp == 0) {
			idleLampState.enabled = false;
			walkLampState.enabled = false;
			runLampState.enabled = false;
		} else {
			idleLampState.enabled = true;
			walkLampState.enabled = true;
			runLampState.enabled = true;
		}

		idleLampState.weight = idleState.weight * conway.lamp;
		idleLampState.normalizedTime = idleState.normalizedTime;

		walkLampState.weight = walkState.weight * conway.lamp;
		walkLampState.normalizedTime = walkState.normalizedTime;

		runLampState.weight = runState.weight * conway.lamp;
		runLampState.normalizedTime = runState.normalizedTime;
	}

	public void OnLampStart()
	{
		// A negative lamp animation time switches the lamp states off. Otherwise they are enabled
		// at zero weight so Update can raise them.
		if(lampState.normalizedTime < 0) {
			idleLampState.enabled = false;
			walkLampState.enabled = false;
			runLampState.enabled = false;
		} else {
			idleLampState.enabled = true;
			idleLampState.weight = 0;
			walkLampState.enabled = true;
			walkLampState.weight = 0;
			runLampState.enabled = true;
			runLampState.weight = 0;
		}
	}

	public void OnLampEnd()
	{
	}
}
