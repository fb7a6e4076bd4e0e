using UnityEngine;

/// <summary>
/// The lamp icon by the tram: clicking it toggles the tram light. While the component is disabled,
/// as the scene and the turntable do when the light may not be touched, the icon and its trigger
/// are off.
/// </summary>
public class ElkhornMineTramLightAction : MonoBehaviour
{
	protected ElkhornMineTramLight tramLight;

	public void Awake()
	{
		// The scene holds one tram light.
		tramLight = (ElkhornMineTramLight)Object.FindObjectsOfType(typeof(ElkhornMineTramLight))[0];

		// OnEnable runs right after Awake, so an enabled component turns the GUI trigger back on.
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
		tramLight.ToggleLight();
	}
}
