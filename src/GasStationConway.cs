using UnityEngine;

/// <summary>
/// Conway's own controller in the gas station: the lamp that Joseph hands over, raised and lowered
/// by the "GasStationConwayLamp" clip, and the companions, who wait with Joseph while Conway is in
/// the basement.
/// </summary>
public class GasStationConway : MonoBehaviour
{
	public static GasStationConway main;

	[HideInInspector]
	public NavMeshAgent agent;

	/// <summary>
	/// How far the lamp is up, from 0 to 1. It eases toward lampEnabled as JosephLamp eases its
	/// intensity, so a full change takes at least one second. GasStationConwayPlatformMovement
	/// weights its lamp overlays by it.
	/// </summary>
	[HideInInspector]
	public float lamp;

	[HideInInspector]
	public bool lampEnabled;

	private float lampVelocity;
	private AnimationState lampState;

	void Awake()
	{
		main = this;
		agent = GetComponent<NavMeshAgent>();

		// The lamp clip sits above the ledge clips on layer 20, so the lamp stays in hand through
		// drops and climbs.
		lampState = animation["GasStationConwayLamp"];
		lampState.layer = 21;
		lampState.weight = 1;
		lampState.enabled = false;
	}

	void Start()
	{
		// As ElkhornValleyOutro does with Shannon: a disabled CharacterCompanion clears its follow,
		// and enabling it follows its target again.
		EventManager.AddEventListener("companions-wait-with-joseph", () => {
			SetCompanionsFollow(false);
		});

		EventManager.AddEventListener("companions-follow-conway", () => {
			SetCompanionsFollow(true);
		});
	}

	void Update()
	{
		lamp = Mathf.SmoothDamp(lamp, lampEnabled ? 1f : 0f, ref lampVelocity, 0.5f, 1.0f);

		UpdateLamp();
	}

	/// <summary>
	/// The clip plays forward from where it is, raising the lamp.
	/// </summary>
	public void LampOn()
	{
		lampEnabled = true;

		if(lampState.time < 0) {
			lampState.time = 0;
		}

		lampState.speed = 1;
		lampState.enabled = true;
	}

	/// <summary>
	/// The clip plays backward from where it is, lowering the lamp. Past its start the normalized
	/// time is negative, which GasStationConwayPlatformMovement.OnLampStart reads as the lamp put
	/// away.
	/// </summary>
	public void LampOff()
	{
		lampEnabled = false;

		if(lampState.time > lampState.length) {
			lampState.time = lampState.length;
		}

		lampState.speed = -1;
	}

	/// <summary>
	/// Once raised, the clip is held at its last frame; once lowered past its start, it is switched
	/// off. A ledge step may have changed the clips, so it calls this again after each step.
	/// </summary>
	public void UpdateLamp()
	{
		if(lampEnabled && lampState.time >= lampState.length) {
			lampState.time = lampState.length;
			lampState.speed = 0;
		}

		lampState.enabled = lampEnabled || lampState.time > 0;
	}

	private void SetCompanionsFollow(bool follow)
	{
		foreach(CharacterCompanion companion in FindObjectsOfType(typeof(CharacterCompanion))) {
			companion.enabled = follow;
		}
	}
}
