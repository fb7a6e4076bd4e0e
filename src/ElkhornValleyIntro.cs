/*
 * When the mine-entry event fires, sets Actor.suppressAll and travels to the ElkhornMinePortal
 * scene.
 */
using UnityEngine;

public class ElkhornValleyIntro : MonoBehaviour
{
	public void Start ()
	{
		EventManager.AddEventListener ("elkhorn-valley-enter-mine", delegate () {
			Actor.suppressAll = true;

			SceneChangeManager.main.TravelToScene ("ElkhornMinePortal", false, false, true);
		});
	}
}
