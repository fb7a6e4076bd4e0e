/*
 * Drives the underground engine's run animation from the gas station's power, and mirrors the
 * underground model's material and visibility onto the engine mesh.
 */
using UnityEngine;

public class GasStationEngine : MonoBehaviour
{
	protected GasStation gasstation;
	protected Transform underground;
	protected Transform undergroundEngine;

	protected AnimationState engineState;

	public virtual void Start()
	{
		gasstation = transform.Find("/GasStation").GetComponent<GasStation>();
		underground = transform.Find("/GasStation/Underground");
		undergroundEngine = transform.Find("UndergroundEngine");
		
		undergroundEngine.renderer.material = underground.renderer.material;
		engineState = animation["GasStationEngineRun"];
	}

	public virtual void LateUpdate()
	{
		undergroundEngine.renderer.enabled = underground.renderer.enabled;
		
		engineState.enabled = gasstation.power > 0 ? true : false;
		// Power of 0.5 or more gives full weight, and power 0.25 gives 0.5. Zero or less disables
		// the state.
		engineState.weight = Mathf.Clamp01(gasstation.power * 2);
	}
}
