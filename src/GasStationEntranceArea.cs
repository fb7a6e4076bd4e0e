/*
 * Turns the station entrance glow on while the player is inside this trigger and off when the
 * player leaves.
 */
using UnityEngine;

public class GasStationEntranceArea : MonoBehaviour
{
	public GasStationEntranceArea()
	{

	}

	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Player") {
			GasStation.main.EntranceGlowOn();
		}
	}

	public void OnTriggerExit(Collider other)
	{
		if(other.tag == "Player") {
			GasStation.main.EntranceGlowOff();
		}
	}
}
