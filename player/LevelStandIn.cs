using UnityEngine;

namespace Player {
	/// <summary>
	/// Stands in for a level's own content, which is not part of this project: as a level's intro
	/// does when it is over, it fires "scene-intro-animation-complete" once the scene has started,
	/// which hands the player the game cursor.
	/// </summary>
	public class LevelStandIn : MonoBehaviour {
		private void Start() {
			EventManager.TriggerEvent("scene-intro-animation-complete");
		}
	}
}
