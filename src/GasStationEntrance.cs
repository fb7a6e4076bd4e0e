/*
 * Moves the player between the gas station surface and basement through the entrance. Clicking
 * drops the marker at the staircase or the entrance, depending on whether the marker's follower is
 * below -1 in height. While the player stands in the trigger and the marker is unlocked, the
 * camera actor coming within 3 units of that goal locks the marker, switches the station view and
 * starts a delayed warp.
 */
using UnityEngine;
using System.Collections;

public class GasStationEntrance : MonoBehaviour
{
	protected bool havePlayer;

	protected Transform waypointEntrance;
	protected Transform waypointBasement;
	protected Transform staircase;
	protected Transform entrance;
	protected Transform actor;

	public void Start()
	{
		waypointEntrance = transform.Find("/WaypointEntrance");
		waypointBasement = transform.Find("/WaypointBasement");
		staircase = transform.Find("/GasStationStaircase");
		entrance = transform.Find("/GasStationEntrance");
		actor = transform.Find("/GasStationCameraRig/Actor");
	}

	public void OnCursorEnter()
	{
		GasStation.main.EntranceGlowFocus();
	}

	public void OnCursorExit()
	{
		GasStation.main.EntranceGlowBlur();
	}

	public void OnCursorUp()
	{
		float markerBasementHeight = Marker.main.follower.transform.position.y;

		// A follower height below -1 is treated as the basement, so the staircase is the target.
		if(markerBasementHeight < -1) {
			Marker.main.Drop(staircase.position, false, false);
		} else {
			Marker.main.Drop(entrance.position, false, false);
		}
	}

	public void FixedUpdate()
	{
		// Cleared every physics step and set again by OnTriggerStay, so havePlayer holds only
		// while the player is still inside the trigger.
		havePlayer = false;
	}

	public void OnTriggerStay(Collider other)
	{
		if(other.tag == "Player") {
			havePlayer = true;
		}
	}

	public void Update()
	{
		if(havePlayer && Marker.main.unlocked) {
			// Conway's lamp is switched off before the transition.
			if(GasStationConway.main.lampEnabled) {
				GasStationConway.main.LampOff();
			}

			float markerBasementHeight = Marker.main.follower.transform.position.y;

			float dist;
			Vector3 goal; 

			if(markerBasementHeight < -1) {
				goal = staircase.position;
			} else {
				goal = entrance.position;
			}

			dist = Vector3.Distance(goal, actor.position);

			if(dist < 3) {
				Marker.main.Lock();

				if(markerBasementHeight < -1) {
					GasStation.main.ToSurface();
					StartCoroutine(DelayedWarpToEntrance());
				} else {
					GasStation.main.ToBasement();
					StartCoroutine(DelayedWarpToBasement());
				}
				GasStation.main.EntranceGlowOff();
			}
		}
	}

	protected IEnumerator DelayedWarpToBasement()
	{
		EventManager.TriggerEvent("companions-wait-with-joseph");
		EventManager.TriggerEvent("enter-gas-station-basement");

		// Going down waits one second after the events; going up waits three before warping.
		yield return new WaitForSeconds(1f);

		Marker.main.Warp(waypointBasement);
	}

	protected IEnumerator DelayedWarpToEntrance()
	{
		EventManager.TriggerEvent("exit-gas-station-basement");

		yield return new WaitForSeconds(3f);

		Marker.main.Warp(waypointEntrance);
		EventManager.TriggerEvent("companions-follow-conway");
	}
}
