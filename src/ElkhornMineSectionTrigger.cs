/*
 * Records this trigger's section name in "elkhorn-mine-section" when the player enters.
 * ElkhornMine reads it on a later visit to pick the tram warp.
 */
using UnityEngine;

public class ElkhornMineSectionTrigger : MonoBehaviour
{
	public string sectionName;

	private void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			GameStateManager.main.SetGameVar("elkhorn-mine-section", sectionName);
		}
	}
}
