using UnityEngine;

/// <summary>
/// Item mod behavior (custom component) for the scene HighwayAirplane, used to enable the correct version of Conway based on whether or not he has a limp.
/// </summary>
public class HighwayAirplaneConway : MonoBehaviour {
	/// <summary>
	/// The Conway model.
	/// </summary>
	public Transform conway;
	/// <summary>
	/// The Conway with limp model.
	/// </summary>
	public Transform conwayWithLimp;
	
	/// <summary>
	/// Start this instance, called by Unity.
	/// </summary>
	public void Start() {
		// Only one model is activated and neither is deactivated here, so both must start inactive
		// in the scene or both could show.
		if(GameStateManager.main.CheckCondition("conway-limp")) {
			conwayWithLimp.gameObject.SetActiveRecursively(true);
		} else {
			conway.gameObject.SetActiveRecursively(true);
		}
	}
}
