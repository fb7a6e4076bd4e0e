/*
 * Lamp toggle the player clicks, whose renderer and GUITrigger follow the component's enabled
 * state. rendererEnabled remembers that state across a conversation, so the toggle hides during
 * dialogue and returns afterwards. Clicking flips Conway's lamp and fires lamp-on or lamp-off.
 */
using UnityEngine;

public class GasStationLampAction : MonoBehaviour
{
	[HideInInspector]
	public bool rendererEnabled;

	public GasStationLampAction()
	{

	}

	public void Awake()
	{
		EventManager.AddEventListener("start-conversation", () => {
			rendererEnabled = enabled;
			enabled = false;
		});

		EventManager.AddEventListener("end-conversation", () => {
			enabled = rendererEnabled;
		});

		GetComponent<GUITrigger>().enabled = false;
	}

	public void OnEnable()
	{
		renderer.enabled = true;
		GetComponent<GUITrigger>().enabled = true;
	}

	public void OnDisable()
	{
		renderer.enabled = false;
		GetComponent<GUITrigger>().enabled = false;
	}

	public void OnCursorEnter()
	{
		// Hover tints the lamp green; leaving restores white.
		renderer.material.SetColor("_Color", new Color(0, 1, .53f, 1));
		Cursor.main.EnterScreenSpace();
	}

	public void OnCursorExit()
	{
		renderer.material.SetColor("_Color", new Color(1, 1, 1));
		Cursor.main.ExitScreenSpace();
	}

	public void OnCursorUp()
	{
		if(GasStationConway.main.lampEnabled) {
			EventManager.TriggerEvent("lamp-off");
			GasStationConway.main.LampOff();
		} else {
			EventManager.TriggerEvent("lamp-on");
			GasStationConway.main.LampOn();
		}
	}
}
