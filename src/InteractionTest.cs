/*
 * Test-scene helper that walks Shannon to a target and logs one Places entry at start.
 */
using UnityEngine;

//Manages the InteractionTest scene

public class InteractionTest : MonoBehaviour {
	public CharacterManager shannonManager;
	public CharacterManager conwayManager;
	public Transform shannonTarget;
	
	public void MoveShannonToTarget () {
		// The delegate passed to MoveTo turns Shannon toward conwayManager.focus.
		shannonManager.MoveTo(shannonTarget, delegate() {
			shannonManager.LookAt(conwayManager.focus);
		});
	}
	
	public void Start () {
		Debug.Log(Places.t["CairnStand"]);
	}
}
