/*
 * Offers a twenty-sided die as a pickup near the player and fades it in by easing its material's
 * _Albedo toward a target. Entering the trigger or making it Available reveals it. The Available
 * setter also hands the player collider to the Actor when the player is in range and the game
 * conditions hold. Grabbing it records the game var, turns the station TV off and disables the
 * component.
 */
using UnityEngine;

public class GasStationD20 : MonoBehaviour
{
	public static GasStationD20 main;
	public Actor actor;
	public Transform die;
	private bool available;
	private bool playerInRange;

	private CameraActor cameraActor;
	private float targetAlbedo;

	void Awake()
	{
		main = this;
	}

	void Start()
	{
		die.renderer.enabled = false;
		
		// Once picked up, the component is disabled so Update stops, though Available is still set
		// and the listener still registered below.
		if (GameStateManager.main.CheckCondition("picked-up-d20"))
		{
			enabled = false;
		}

		// Starts unavailable; with playerInRange still false here, neither branch of the setter
		// fires.
		Available = false;

		EventManager.AddEventListener("grab-d20", delegate() {
			GameStateManager.main.SetGameVar("picked-up-d20", "true", true);
			GasStation.main.TvOff();
			enabled = false;
			die.renderer.enabled = false;
		});
	}
	
	void Update()
	{
		float a = die.renderer.material.GetFloat("_Albedo");
		// Closes about 5 × deltaTime of the remaining gap each frame, so at 60 fps roughly 8% per
		// frame.
		die.renderer.material.SetFloat("_Albedo", Mathf.Lerp(a, targetAlbedo, Time.deltaTime * 5f));
	}

	public bool Available {
		get {
			return available;
		}

		set {
			available = value;
			actor.enabled = available;

			if (playerInRange && available && !GameStateManager.main.CheckCondition("picked-up-d20") && GameStateManager.main.CheckCondition("met-gamers")) {
				FadeIn();
				actor.OnTriggerEnter(GameObject.FindWithTag("Player").collider);
				actor.modal.visible = true;
			} else if(playerInRange && !available) {
				actor.OnTriggerExit(GameObject.FindWithTag("Player").collider);
				FadeOut();
				actor.modal.visible = false;
			}
		}
	}

	void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Player") {
			playerInRange = true;

			// While Conway's lamp is on, walking in does not reveal the die.
			if(!GasStationConway.main.lampEnabled) {
				FadeIn();
			}
		}
	}

	void OnTriggerExit(Collider other)
	{
		if(other.tag == "Player") {
			actor.OnTriggerExit(GameObject.FindWithTag("Player").collider);
			playerInRange = false;
			FadeOut();
		}
	}

	void FadeIn()
	{
		die.renderer.enabled = true;
		targetAlbedo = 1;
	}

	void FadeOut()
	{
		// Snaps albedo to zero so the next FadeIn starts from black rather than from a partial
		// fade.
		die.renderer.enabled = false;
		die.renderer.material.SetFloat("_Albedo", 0);
		targetAlbedo = 0;
	}
}
