/*
 * Extends ledge movement so that, after each drop or jump update from the base class, Conway's
 * lamp is updated as well.
 */
using UnityEngine;

public class GasStationConwayLedgeMovement : CharacterLedgeMovement
{
	protected GasStationConway conway;

	public GasStationConwayLedgeMovement()
	{

	}

	public override void Start()
	{
		base.Start();
		conway = GetComponent<GasStationConway>();
	}

	protected override void UpdateDrop()
	{
		base.UpdateDrop();

		conway.UpdateLamp();
	}

	protected override void UpdateJump()
	{
		base.UpdateJump();

		conway.UpdateLamp();
	}
}
