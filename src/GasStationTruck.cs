/*
 * Runs the intro in which the truck pulls in and Conway and the hound get out. Enter plays the
 * truck animation, and OnTruckStart hides both characters below the truck and locks the marker.
 * OnTruckStop ends the animation and starts a timed sequence that places the hound, then Conway,
 * drops the marker while Conway is held still, then unlocks movement. LateUpdate rumbles the truck
 * top and sets the truck's albedo from the horsehead blend.
 */
using UnityEngine;
using System.Collections;

public class GasStationTruck : MonoBehaviour
{
	protected Noise1 rumble;
	protected Transform truckTop;
	protected Transform truckBody;
	protected Transform truckLights;
	protected Transform truckLines;
	protected Transform truckWheels;

	protected Transform waypointTruck;
	protected Transform waypointInitial;
	protected Transform waypointDogInitial;

	protected Transform horsehead;
	protected Transform hound;
	protected GasStation gasStation;

	public GasStationTruck()
	{

	}

	public void Start()
	{
		rumble = new Noise1(2);
		rumble.samples[0] = 0;
		rumble.samples[1] = 1;

		truckTop = transform.Find("Truck/TruckTop");
		truckBody = truckTop.Find("TruckBody");
		truckLights = truckTop.Find("TruckLights");
		truckLines = truckTop.Find("TruckLines");
		truckWheels = transform.Find("Truck/TruckWheels");

		waypointTruck = transform.Find("/WaypointTruck");
		waypointInitial = transform.Find("/WaypointInitial");
		waypointDogInitial = transform.Find("/WaypointDogInitial");

		horsehead = transform.Find("/GasStation/Horsehead");
		gasStation = transform.Find("/GasStation").GetComponent<GasStation>();

		hound = transform.Find("/Hound");

		animation["GasStationTruckEnter"].speed = 0.75f;
	}

	public void Enter()
	{
		animation.Rewind();
		animation.Play("GasStationTruckEnter");
		EventManager.TriggerEvent("scene-intro-animation-start");
	}

	public void End()
	{
		// Skipping jumps the clip to its last frame and fires the completion event without running
		// the exit sequence.
		animation["GasStationTruckEnter"].normalizedTime = 1;
		animation.Play();
		EventManager.TriggerEvent("scene-intro-animation-complete");
	}

	public void OnTruckStart()
	{
		// Nav agents are disabled before the characters are moved 2.5 units below the truck
		// waypoint, and re-enabled only once each is placed beside the truck.
		GasStationConway.main.agent.enabled = false;
		GasStationConway.main.transform.position = waypointTruck.position + Vector3.down * 2.5f;
		Marker.main.Lock();

		hound.GetComponent<NavMeshAgent>().enabled = false;
		hound.GetComponent<Hound>().enabled = false;
		hound.position = waypointTruck.position + Vector3.down * 2.5f;
	}

	public void OnTruckStop()
	{
		animation.Stop();
		StartCoroutine(ConwayExitsTruck());
	}

	public void LateUpdate()
	{
		//make it RUMBLE
		Vector3 a = truckTop.localPosition;
		// A noise value of 0.75 gives (0.75 × 2 − 1) × 0.015 = 0.0075 along z.
		float q = (rumble.Linear(Time.time * 8f) * 2f - 1f) * 0.015f;
		a.z = q;
		truckTop.localPosition = a;

		//check if we need to turn the brakelights on as well
		float brakelightBlend = 1f - horsehead.renderer.material.GetFloat("_Blend");
		// Lights get the full inverse of the blend, so blend 0.2 gives 0.8; at dusk the body,
		// lines and wheels get half of that, 0.4.
		truckLights.renderer.material.SetFloat("_Albedo", brakelightBlend);

		if(gasStation.isDusk) {
			brakelightBlend *= 0.5f;
		}

		truckBody.renderer.material.SetFloat("_Albedo", brakelightBlend);
		truckLines.renderer.material.SetFloat("_Albedo", brakelightBlend);
		truckWheels.renderer.material.SetFloat("_Albedo", brakelightBlend);
	}

	public IEnumerator ConwayExitsTruck()
	{

		CharacterPlatformMovement p = GasStationConway.main.GetComponent<CharacterPlatformMovement>();

		yield return new WaitForSeconds(1f);

		hound.position = waypointTruck.position - Vector3.right * .5f;
		hound.rotation = waypointTruck.rotation;

		hound.GetComponent<NavMeshAgent>().enabled = true;
		hound.GetComponent<Hound>().enabled = true;

		yield return new WaitForSeconds(0.25f);

		GasStationConway.main.transform.position = waypointTruck.position + Vector3.right * 0.5f + Vector3.forward;
		GasStationConway.main.transform.rotation = waypointTruck.rotation;
		GasStationConway.main.agent.enabled = true;

		yield return new WaitForSeconds(0.25f);
		Marker.main.Drop(waypointInitial.position, true, true);
		// Mobility 0 holds Conway in place for the 2.2 s before the marker is unlocked and
		// mobility restored.
		p.mobility = 0;

		yield return new WaitForSeconds(2.2f);
		Marker.main.Unlock(false);

		p.mobility = 1;

		yield return new WaitForSeconds(2f);

		EventManager.TriggerEvent("scene-intro-animation-complete");
	}
}
