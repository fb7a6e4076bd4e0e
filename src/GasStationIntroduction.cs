/*
 * Fires the gas-station-start event one frame after this Start runs, using a null yield instead of
 * firing during Start.
 */
using UnityEngine;
using System.Collections;

public class GasStationIntroduction : MonoBehaviour {
	public TextAsset introductionText;

	void Start()
	{
		StartCoroutine(GasStationStart());
	}

	private IEnumerator GasStationStart()
	{
		yield return null;

		EventManager.TriggerEvent("gas-station-start");
	}
}
