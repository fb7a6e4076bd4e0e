using UnityEngine;

/// <summary>
/// Conway's own controller at the farm: while carryTv is set he holds the TV (his child "Tv"),
/// which MarquezFarm hands him until the TV is set up in the house.
/// </summary>
public class MarquezFarmConway : MonoBehaviour {
	public static MarquezFarmConway main;
	
	[HideInInspector]
	public bool carryTv;
	
	private Transform tv;
	
	void Awake () {
		main = this;
		tv = transform.Find("Tv");
	}
	
	void LateUpdate () {
		foreach (Renderer r in tv.GetComponentsInChildren<Renderer>()) {
			r.enabled = carryTv;
		}
	}
}
