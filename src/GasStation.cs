using UnityEngine;

/// <summary>
/// The gas station scene's own controller, on "/GasStation". It brings the truck in when the scene
/// starts, lights the traffic for dusk or night, powers up once the circuit breaker is reset, lets
/// the die be taken only in the dark, turns the TV off, and switches the view between the surface
/// and the basement, with the glow of the entrance.
/// </summary>
public class GasStation : MonoBehaviour
{
	public static GasStation main;

	/// <summary>
	/// 0 while the power is out. Once the circuit breaker is reset it rises to 1 over two seconds,
	/// and GasStationEngine runs the engine at a weight that follows it.
	/// </summary>
	[HideInInspector]
	public float power;

	/// <summary>
	/// Set in the scene: dusk, or else night. The traffic is lit for it at the start, and the truck
	/// dims by it.
	/// </summary>
	public bool isDusk;

	private float powerTarget;

	private Transform surface;
	private Transform underground;
	private Transform entranceGlow;
	private Transform tvScreen;

	private bool entranceGlowOn;
	private bool entranceGlowFocus;

	void Awake()
	{
		main = this;

		surface = transform.Find("Surface");
		underground = transform.Find("Underground");
		entranceGlow = transform.Find("EntranceGlow");
		tvScreen = transform.Find("TvScreen");
	}

	void Start()
	{
		foreach(GasStationTraffic traffic in FindObjectsOfType(typeof(GasStationTraffic))) {
			if(isDusk) {
				traffic.DuskLighting();
			} else {
				traffic.NightLighting();
			}
		}

		// A breaker reset or a die picked up before the scene loaded is restored here; the listeners
		// cover the same during play.
		if(GameStateManager.main.CheckCondition("reset-circuit-breaker")) {
			power = powerTarget = 1;
		}

		if(GameStateManager.main.CheckCondition("picked-up-d20")) {
			TvOff();
		}

		// GasStationIntroduction fires this one frame after the scene starts.
		EventManager.AddEventListener("gas-station-start", () => {
			foreach(GasStationTruck truck in FindObjectsOfType(typeof(GasStationTruck))) {
				truck.Enter();
			}
		});

		EventManager.AddEventListener("reset-circuit-breaker", () => {
			powerTarget = 1;
		});

		// Only the lamp action fires these, so the die becomes available when the player puts the
		// lamp out, and unavailable when the player lights it again.
		EventManager.AddEventListener("lamp-off", () => {
			SetDieAvailable(true);
		});

		EventManager.AddEventListener("lamp-on", () => {
			SetDieAvailable(false);
		});
	}

	void Update()
	{
		power = Mathf.MoveTowards(power, powerTarget, Time.deltaTime * 0.5f);

		// The glow eases toward half brightness while the player is in the entrance area, full
		// brightness while the cursor is on the entrance as well, and out otherwise. At 60 fps each
		// frame closes roughly 8% of the gap.
		float target = entranceGlowOn ? (entranceGlowFocus ? 1f : 0.5f) : 0f;
		Material m = entranceGlow.renderer.material;
		m.SetFloat("_Albedo", Mathf.Lerp(m.GetFloat("_Albedo"), target, Time.deltaTime * 5f));
	}

	public void TvOff()
	{
		tvScreen.gameObject.SetActiveRecursively(false);
	}

	public void EntranceGlowOn()
	{
		entranceGlowOn = true;
	}

	public void EntranceGlowOff()
	{
		entranceGlowOn = false;
	}

	public void EntranceGlowFocus()
	{
		entranceGlowFocus = true;
	}

	public void EntranceGlowBlur()
	{
		entranceGlowFocus = false;
	}

	/// <summary>
	/// Shows the surface and hides the basement ("Underground"); ToBasement does the reverse. The
	/// underground engine follows the underground's visibility on its own.
	/// </summary>
	public void ToSurface()
	{
		Show(surface, true);
		Show(underground, false);
	}

	public void ToBasement()
	{
		Show(surface, false);
		Show(underground, true);
	}

	private static void Show(Transform level, bool visible)
	{
		foreach(Renderer r in level.GetComponentsInChildren<Renderer>()) {
			r.enabled = visible;
		}
	}

	/// <summary>
	/// A die already picked up has its component disabled for good, and is left alone.
	/// </summary>
	private static void SetDieAvailable(bool available)
	{
		if(GasStationD20.main && GasStationD20.main.enabled) {
			GasStationD20.main.Available = available;
		}
	}
}
