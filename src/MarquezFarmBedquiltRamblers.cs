/*
 * Shows the band only while the weaver is gone and the band is unseen, and records the sighting on
 * leaving-area. Update tilts the Band child toward -90 degrees as MarquezFarm's time nears
 * minTime, which stays 0 until band-outro.
 */
using UnityEngine;

public class MarquezFarmBedquiltRamblers : MonoBehaviour {
	public Transform foregroundFigure;
	
	protected Transform band;
	
	public void Start () {
		string condition = "marquez-farm-weaver-gone+!marquez-farm-seen-band";
		if (GameStateManager.main.CheckCondition(condition)) {
			Activate();
		} else {
			Deactivate();
		}
		
		EventManager.AddEventListener("leaving-area", () => {
			if (GameStateManager.main.CheckCondition(condition)) {
				GameStateManager.main.SetGameVar("marquez-farm-seen-band", "true", true);
			}
		});
		
		EventManager.AddEventListener("marquez-farm-weaver-gone", () => {
			Activate();
		});
		
		EventManager.AddEventListener("marquez-farm-band-outro", () => {
			MarquezFarm.main.minTime = 0.16667f;
		});
		
		band = transform.Find("Band");
	}
	
	public void Activate () {
		gameObject.SetActiveRecursively(true);
		// Activating the band hides the foreground figure.
		foregroundFigure.gameObject.SetActiveRecursively(false);
	}
	
	public void Deactivate () {
		gameObject.SetActiveRecursively(false);
	}
	
	public void Update () {
		if (MarquezFarm.main.minTime > 0f) {
			// e.g. time 0.08 with minTime 0.16667 gives a ratio of about 0.48.
			float angle = Lerp.EaseInOut(0f, -90f, MarquezFarm.main.time / MarquezFarm.main.minTime, 0.6f, 0.4f);
			band.localEulerAngles = new Vector3(angle, 0f, 0f);
		}
	}
	
}
