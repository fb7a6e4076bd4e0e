using UnityEngine;

/// <summary>
/// The tram's lamp, the Light on this object. ToggleLight fades it on or off over half a second
/// and says so at once with "tram-light-on" or "tram-light-off"; LightOffImmediate puts it out
/// with no fade. It dims to half while the turntable drains the tram's power.
/// </summary>
public class ElkhornMineTramLight : MonoBehaviour
{
	[HideInInspector]
	public bool lightEnabled = true;

	/// <summary>
	/// The toggle's fade, 1 fully on; it lands exactly on 0 once the light is fully off, which is
	/// the darkness that ElkhornMineGhostManager waits for.
	/// </summary>
	[HideInInspector]
	public float toggleMultiplier = 1;

	protected float intensity;

	public void Awake()
	{
		// Taken before any Start, since the scene may put the light out from its own Start.
		intensity = light.intensity;
	}

	public void Update()
	{
		// Rate 2 per second, so a toggle fades over half a second.
		toggleMultiplier = Mathf.MoveTowards(toggleMultiplier, lightEnabled ? 1 : 0, Time.deltaTime * 2);

		float powerDrain = ElkhornMineTram.main ? ElkhornMineTram.main.powerDrain : 0;
		light.intensity = intensity * toggleMultiplier * Mathf.Lerp(1, 0.5f, powerDrain);
	}

	public void ToggleLight()
	{
		lightEnabled = !lightEnabled;
		EventManager.TriggerEvent(lightEnabled ? "tram-light-on" : "tram-light-off");
	}

	public void LightOffImmediate()
	{
		lightEnabled = false;
		toggleMultiplier = 0;
		light.intensity = 0;
		EventManager.TriggerEvent("tram-light-off");
	}
}
