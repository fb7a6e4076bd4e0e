using UnityEngine;

/// <summary>
/// Item mod behavior (custom component) for the scene HighwayAirplane, used to enable or disable Shannon based on whether or not she is meant to be present in the scene.
/// </summary>
public class HighwayAirplaneShannon : MonoBehaviour {
	public void Start() {
		// Without the companion condition, her own object is turned off along with its children.
		if(GameStateManager.main.CheckCondition("shannon-companion")) {
			gameObject.SetActiveRecursively(true);
		} else {
			gameObject.SetActiveRecursively(false);
		}
	}
}
