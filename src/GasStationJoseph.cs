/*
 * Ties Joseph to the station lighting and the lamp hand-off. Each frame his body and glasses copy
 * the horsehead base's _Emit value. On the hand-off, Joseph's lamp goes off, the glasses and TV
 * antenna line lights take Conway's light as their source, and Conway's lamp goes on. Resetting
 * the circuit breaker turns Conway's lamp and the lamp action off.
 */
using UnityEngine;

public class GasStationJoseph : MonoBehaviour
{
	public Light conwayLight;
	public Light josephLight;
	[HideInInspector]
	public bool lightGiven;

	protected Transform josephBody;
	protected Transform josephGlasses;
	protected Transform horseheadBase;
	protected JosephLamp josephLamp;
	protected GasStationLampAction lampAction;
	protected LineLight lineLight;
	protected LineLight tvLineLight;

	public GasStationJoseph()
	{

	}

	public void Awake()
	{
		josephBody = transform.Find("Joseph/JosephBody");
		josephGlasses = transform.Find("Joseph/JosephArmature/root/hip/torso/chest/head/glasses");
		horseheadBase = transform.Find("/GasStation/HorseheadBase");
		josephLamp = transform.Find("/JosephLamp").GetComponent<JosephLamp>();
		lampAction = transform.Find("/LampAction").GetComponent<GasStationLampAction>();
		lineLight = josephGlasses.GetComponent<LineLight>();
		tvLineLight = transform.Find("/GasStation/TvAntenna").GetComponent<LineLight>();

		// Until the hand-off, both line lights use Joseph's light as their source.
		lineLight.primaryLight = josephLight;
		tvLineLight.primaryLight = josephLight;

		EventManager.AddEventListener("joseph-hands-light-to-conway", delegate() {

			lightGiven = true;

			josephLamp.LampOff();

			if (!lampAction.enabled)
			{
				lampAction.rendererEnabled = true;
			}
			else
			{
				lampAction.enabled = true;
			}
			
			lineLight.primaryLight = conwayLight;
			tvLineLight.primaryLight = conwayLight;

			GasStationConway.main.LampOn();
		});

		EventManager.AddEventListener("reset-circuit-breaker", delegate() {
			GasStationConway.main.LampOff();

			lampAction.enabled = false;
			lampAction.rendererEnabled = false;
		});
	}

	public void LateUpdate()
	{
		float val = horseheadBase.renderer.material.GetFloat("_Emit");

		josephBody.renderer.material.SetFloat("_Emit", val); 
		josephGlasses.renderer.material.SetFloat("_Emit", val);
		
		// Joseph's lamp component is turned off for good once the light is given, or as soon as
		// the base emission passes 0.1.
		if (lightGiven || (val > 0.1f && josephLamp.enabled))
		{
			josephLamp.enabled = false;
		}
	}
}
