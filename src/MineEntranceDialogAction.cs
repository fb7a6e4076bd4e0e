/*
 * Re-suppresses actors and starts the scripted mine entry once its dialog action ends.
 */
using UnityEngine;

public class MineEntranceDialogAction : DialogAction {

	public override void OnActionEnd () {
		base.OnActionEnd();

		Actor.suppressAll = true;
		MineEntrance.main.EnterMine();
	}
}
