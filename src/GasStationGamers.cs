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

		// The whole hierarchy is deactivated, then only the table and its lines are switched back
		// on, so they stay visible.
		gameObject.SetActiveRecursively(false);

		transform.Find("GasStationGamers/GamerTable").gameObject.active = true;
		transform.Find("GasStationGamers/GamerTableLines").gameObject.active = true;
		transform.Find("GasStationGamers/GamerTableLines").GetComponent<Primitive>().renderer.enabled = true;
	}
}
