/*
 * Travels to the outro scene and releases the actor once the action is ready.
 */
using UnityEngine;

public class ElkhornMineExitAction : ActorAction
{
	public override void OnActionReady()
	{
		SceneChangeManager.main.TravelToScene("ElkhornValleyOutro", false, false, true);
		Release();
	}
}
