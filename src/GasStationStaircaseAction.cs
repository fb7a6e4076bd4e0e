/*
 * Staircase action that moves the player between surface and basement, with the set waypoint
 * choosing the direction. The coroutine hides the cursor, fires the basement events, switches the
 * station view and warps the marker after a delay. It then re-enables the lamp action unless the
 * circuit breaker is reset, before restoring the cursor and releasing the action.
 */
using UnityEngine;
using System.Collections;

public class GasStationStaircaseAction : ActorAction
{
	public Transform waypointBasement;
	public Transform waypointEntrance;
	public GasStationLampAction lampAction;

	public GasStationStaircaseAction()
	{

	}

	public override void OnActionStart()
	{
		if(GasStationConway.main.lampEnabled) {
			GasStationConway.main.LampOff();
		}
	}

	public override void OnActionReady()
	{
		// waypointBasement takes precedence if both waypoints are set.
		if(waypointBasement) {
			StartCoroutine(WarpToBasement());
		} else if (waypointEntrance) {
			StartCoroutine(WarpToEntrance());
		}

		GasStation.main.EntranceGlowOff();
	}

	protected IEnumerator WarpToBasement()
	{
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
		PauseMenu.main.defaultCursorState = MouseCursorState.Hide;

		EventManager.TriggerEvent("companions-wait-with-joseph");
		EventManager.TriggerEvent("enter-gas-station-basement");
		// The lamp action stays hidden through the transition: 2 s before the warp plus 3 s after,
		// the same 5 s total as the way up's 3 s plus 2 s.
		lampAction.enabled = lampAction.rendererEnabled = false;

		GasStation.main.ToBasement();
		yield return new WaitForSeconds(2f);
		Marker.main.Warp(waypointBasement);

		yield return new WaitForSeconds(3f);
		if(!GameStateManager.main.CheckCondition("reset-circuit-breaker")) {
			lampAction.enabled = lampAction.rendererEnabled = true;
		}

		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.GameCursor;
		PauseMenu.main.defaultCursorState = MouseCursorState.GameCursor;

		Release();
	}

	protected IEnumerator WarpToEntrance()
	{
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
		PauseMenu.main.defaultCursorState = MouseCursorState.Hide;

		EventManager.TriggerEvent("exit-gas-station-basement");
		lampAction.enabled = lampAction.rendererEnabled = false;

		GasStation.main.ToSurface();
		yield return new WaitForSeconds(3f);
		Marker.main.Warp(waypointEntrance);

		yield return new WaitForSeconds(2f);
		if(!GameStateManager.main.CheckCondition("reset-circuit-breaker")) {
			lampAction.enabled = lampAction.rendererEnabled = true;
		}

		EventManager.TriggerEvent("companions-follow-conway");
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.GameCursor;
		PauseMenu.main.defaultCursorState = MouseCursorState.GameCursor;

		Release();
		// Only the way up clears Actor.suppressAll.
		Actor.suppressAll = false;
	}

	public void TestWarpToBasement()
	{
		StartCoroutine(WarpToBasement());
	}
}
