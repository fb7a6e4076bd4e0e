/*
 * Plays the cart's animation clip on MineEntrance's timeline and keeps bandPosition on the cart
 * every frame.
 */
using UnityEngine;

public class MineEntranceCart : MonoBehaviour {

	public static MineEntranceCart main;

	public Transform bandPosition;

	protected Transform cart;

	public void Start () {
		if (!main)
			main = this;
		
		cart = transform.Find("Cart");
	}

	public void LateUpdate () {
		// Runs in LateUpdate so the copy sees the cart's animated position for this frame.
		bandPosition.position = cart.position;
	}

	public void Enter () {
		animation.Play("MineEntranceCart");
	}

	public void PauseCart () {
		animation["MineEntranceCart"].speed = 0;
	}

	public void ResumeCart () {
		animation["MineEntranceCart"].speed = 1;
	}
}
