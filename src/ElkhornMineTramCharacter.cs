using UnityEngine;

/// <summary>
/// A rider's pose on the tram: the animation state whose name ends in "Tram", on the idle layer 48
/// and blended in by weight. The state is sampled, not played: its start looks back along the
/// tram and its end ahead. Riders look the way the tram last ran; lookDirectionBias (0 to 1) turns
/// them ahead whichever way it runs.
/// </summary>
public class ElkhornMineTramCharacter : MonoBehaviour
{
	public float weight;
	[HideInInspector]
	public float lookDirectionBias;

	protected AnimationState tramState;
	protected float runDirection = 1;
	protected float lookDirection = 1;
	protected float lookVelocity;

	public void Start()
	{
		foreach(AnimationState a in animation)
		{
			if(a.name.EndsWith("Tram"))
			{
				tramState = a;
			}
		}

		tramState.layer = 48;
		tramState.speed = 0;
		tramState.enabled = true;
	}

	public void LateUpdate()
	{
		// A stopped tram keeps the direction it last ran.
		if(ElkhornMineTram.main.velocity != 0)
		{
			runDirection = ElkhornMineTram.main.velocity < 0 ? -1 : 1;
		}

		// Half a second to turn the head round.
		lookDirection = Mathf.SmoothDamp(lookDirection, Mathf.Lerp(runDirection, 1, lookDirectionBias), ref lookVelocity, 0.5f);

		tramState.weight = weight;
		tramState.normalizedTime = lookDirection * 0.5f + 0.5f;
	}
}
