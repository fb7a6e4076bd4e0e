using UnityEngine;

public class GasStationGamers : MonoBehaviour
{
	public GasStationGamers()
	{
		
	}

	void Start()
	{
		EventManager.AddEventListener("grab-d20", delegate() {
			DisableGamers();
		});

		// This covers a die picked up before the scene loaded; the listener covers a pickup during
		// play.
		if(GameStateManager.main.CheckCondition("picked-up-d20")) {
			DisableGamers();
		}
	}

	private void DisableGamers()
	{
		Primitive[] prims = GetComponentsInChildren<Primitive>();

		foreach(Primitive prim in prims) {
			prim.renderer.enabled = false;
		}

		// The whole hierarchy is deactivated, then the table and its lines are switched back on
		// with the parents above them, so only they stay visible.
		gameObject.SetActiveRecursively(false);

		gameObject.active = true;
		transform.Find("GasStationGamers").gameObject.active = true;
		transform.Find("GasStationGamers/GamerTable").gameObject.active = true;
		transform.Find("GasStationGamers/GamerTableLines").gameObject.active = true;
		transform.Find("GasStationGamers/GamerTableLines").GetComponent<Primitive>().renderer.enabled = true;
	}
}
