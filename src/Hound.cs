/*
 * Fades HoundSit in once the platform's idle state has held full weight for over three seconds,
 * and fades it out as soon as that weight drops; Start zeroes the platform's mobility and enables
 * the clip on layer 20 at zero weight.
 */
using UnityEngine;

public class Hound : MonoBehaviour {
	public float sitTimeout = 5.0f;

	protected CharacterPlatformMovement platform;
	protected float idleTime;
	protected bool sitting;
	protected float sitWeight;
	protected float sitWeightVelocity;

	public void Start () {
		platform = GetComponent<CharacterPlatformMovement>();
		platform.mobility = 0.0f;

		animation["HoundSit"].layer = 20;
		animation["HoundSit"].weight = 0.0f;
		animation["HoundSit"].enabled = true;
	}

	public void LateUpdate () {
		if (platform.idleState.weight == 1.0f)
			idleTime += Time.deltaTime;
		else
			idleTime = 0.0f;

		if (idleTime > 3.0f && !sitting)
			sitting = true;
		// Any non-idle frame resets idleTime to exactly zero, so this catches the first such
		// frame.
		if (sitting && idleTime == 0.0f)
			sitting = false;

		sitWeight = Mathf.SmoothDamp(sitWeight, sitting ? 1 : 0, ref sitWeightVelocity, 0.5f);
		animation["HoundSit"].weight = sitWeight;
	}
}
