/*
 * Scrubs the MarquezFarm clip rather than playing it. The clip runs at speed 0, and LateUpdate
 * eases its normalizedTime toward a target set by SetTime (floored at minTime). It then copies the
 * result onto the TV clip and the public time field. Start sets up the three animation states,
 * restores lightswitch, TV and weaver state from GameStateManager conditions, and registers
 * listeners that later save those same variables. Each LateUpdate also moves the chair, windmill,
 * mist, TV detail and truck from Noise1 samples and matches the backdrop camera to the main
 * camera.
 */
using UnityEngine;

public class MarquezFarm : MonoBehaviour {
	/// <summary>
	/// Set by the first instance to run Awake; later instances leave it unchanged.
	/// MarquezFarmBedquiltRamblers and its trigger reach time, minTime and the clip through it.
	/// </summary>
	public static MarquezFarm main;
	
	[HideInInspector]
	public float time;
	[HideInInspector]
	public float minTime;
	[HideInInspector]
	public float timeVelocity;
	protected float maxSpeed;
	protected float timeTarget;
	[HideInInspector]
	public bool tvEnabled = true;
	
	protected Noise1 noise1;
	protected Noise1 noise2;
	protected Transform rockingChair;
	protected float rockingChairMultiplier;
	protected float rockingChairTarget;
	protected Collider actorTvCollider;
	protected GameObject weaver;
	protected GameObject car;
	protected Transform windmillPivot;
	protected Transform windmillBladesLines;
	protected Transform mist;
	protected Transform tvImageDetail;
	protected Transform truckBody;
	protected Transform truckGlow;
	protected Camera backdropCamera;
	
	public void Awake () {
		if (!main) main = this;
	}
	
	public void Start () {
		
		// Layer 10 ranks this clip above the TV clip on layer 1. Speed 0 freezes it until the
		// lightswitch event sets 5.
		animation["MarquezFarmLightswitch"].layer = 10;
		if (GameStateManager.main.CheckCondition("marquez-farm-lightswitch")) {
			animation["MarquezFarmLightswitch"].speed = 5f;
		} else {
			animation["MarquezFarmLightswitch"].speed = 0f;
		}
		animation["MarquezFarmLightswitch"].weight = 1f;
		animation["MarquezFarmLightswitch"].enabled = true;
		
		animation["MarquezFarmHouseTv"].layer = 1;
		// The TV clip never advances by itself: LateUpdate writes its time, and only DisableTv
		// enables it.
		animation["MarquezFarmHouseTv"].speed = 0f;
		animation["MarquezFarmHouseTv"].weight = 1f;
		animation["MarquezFarmHouseTv"].enabled = false;
		
		// With speed 0, Play only enables the state; the clip moves solely through normalizedTime
		// writes.
		animation["MarquezFarm"].speed = 0f;
		animation.Play("MarquezFarm");
		
		noise1 = new Noise1(2);
		noise1.samples[0] = 0f;
		noise1.samples[1] = 1f;
		noise2 = new Noise1(16);
		rockingChair = transform.Find("MarquezFarmHouse/RockingChair");
		rockingChairMultiplier = 1f;
		rockingChairTarget = 1f;
		
		actorTvCollider = transform.Find("/ActorTv").GetComponent<Collider>();
		actorTvCollider.enabled = false;
		
		weaver = transform.Find("/Weaver").gameObject;
		car = transform.Find("MarquezFarmHouse/Car").gameObject;
		
		windmillPivot = transform.Find("MarquezFarmBackdrop/WindmillTowerLines/WindmillPivot");
		windmillBladesLines = transform.Find("MarquezFarmBackdrop/WindmillTowerLines/WindmillPivot/WindmillBladesLines");
		
		mist = transform.Find("MarquezFarmBackdrop/Mist");
		
		tvImageDetail = transform.Find("MarquezFarmHouse/TvImageDetail");
		
		truckBody = transform.Find("MarquezFarmForeground/Truck/TruckBody");
		truckGlow = transform.Find("MarquezFarmForeground/Truck/TruckGlow");
		
		EventManager.AddEventListener("marquez-farm-lightswitch", () => {
			// Saving stays off until the weaver-gone listener triggers enable-save.
			EventManager.TriggerEvent("disable-save");
			
			GameStateManager.main.SetGameVar("marquez-farm-lightswitch", "true", true);
			
			transform.Find("/ActorWeaver").GetComponent<Actor>().Trigger("Talk");
			
			animation["MarquezFarmLightswitch"].speed = 5f;
			
			// MoveTowards at 0.5 per second takes the chair multiplier from 1 to 0 in 2 seconds.
			rockingChairTarget = 0f;
		});
		
		EventManager.AddEventListener("marquez-farm-weaver-gone", () => {
			EventManager.TriggerEvent("enable-save");
			
			GameStateManager.main.SetGameVar("marquez-farm-weaver-gone", "true", true);
			
			weaver.gameObject.SetActiveRecursively(false);
			car.SetActiveRecursively(false);
		});
		
		// Both EnableTv and DisableTv write MarquezFarmConway.main, which must already be set
		// here.
		if (GameStateManager.main.CheckCondition("marquez-farm-setuptv")) {
			DisableTv();
		} else {
			EnableTv();
		}
		
		if (GameStateManager.main.CheckCondition("marquez-farm-weaver-gone")) {
			weaver.gameObject.SetActiveRecursively(false);
			car.SetActiveRecursively(false);
		}
		
		backdropCamera = transform.Find("MarquezFarmCameraBackdrop").camera;
	}
	
	public void LateUpdate () {
		
		float time = animation["MarquezFarm"].normalizedTime;
		
		// The cap falls from 0.04 to 0.002 across the clip before the two extra factors. At 0.04
		// per second, crossing the whole clip takes at least 25 seconds.
		maxSpeed = Mathf.Lerp(0.04f, 0.002f, time);
		maxSpeed *= Lerp.Linear(0.5f, 1f, time, 0f, 0.2f);
		maxSpeed *= Lerp.Linear(1f, 0.005f, time, 0.66667f, 0.33333f);
		time = Mathf.SmoothDamp(time, timeTarget, ref timeVelocity, 3f, maxSpeed);
		// Writing both clips keeps the TV in step with the main clip.
		animation["MarquezFarm"].normalizedTime = time;
		animation["MarquezFarmHouseTv"].normalizedTime = time;
		
		rockingChairMultiplier = Mathf.MoveTowards(rockingChairMultiplier, rockingChairTarget, Time.deltaTime * 0.5f);
		// (sample*2-1) recentres a sample around zero, e.g. 0.75 gives 0.5. A multiplier of 0
		// holds the chair at 270 degrees.
		rockingChair.localEulerAngles = new Vector3(270f + (noise1.Cosine(Time.time * 0.5f) * 2f - 1f) * Lerp.Linear(0f, 10f, time, 5f/12f, 7f/12f) * rockingChairMultiplier, 35f, 0f);
		windmillPivot.localEulerAngles = new Vector3(0f, 0f, (noise2.Cosine(Time.time * 0.002f) * 2f - 1f) * 30f);
		// Up to 200 degrees per second, scaled by a noise2 sample and by deltaTime so frame rate
		// doesn't change the speed.
		windmillBladesLines.Rotate(Vector3.up * (Time.deltaTime * 200f * noise2.Linear(Time.time * 0.01f)));
		mist.renderer.material.mainTextureOffset = new Vector2(Time.time * 0.002f, 0f);
		
		float noise = noise1.Linear(Time.time * 10f) * 0.1f;
		// Subtracts from the material's current value, so each frame's change builds on the last
		// one.
		tvImageDetail.renderer.material.SetFloat("_Albedo", tvImageDetail.renderer.material.GetFloat("_Albedo") - noise);
		
		float truckOffset = (noise1.Linear(Time.time * 8f) * 2f - 1f) * 0.015f;
		// Body and glow share one offset so they shake together.
		truckBody.localPosition = new Vector3(0f, 0f, truckOffset);
		truckGlow.localPosition = new Vector3(0f, 0f, truckOffset);
		
		this.time = time;
		
		backdropCamera.transform.position = Camera.main.transform.position;
		backdropCamera.transform.rotation = Camera.main.transform.rotation;
		backdropCamera.fieldOfView = Camera.main.fieldOfView;
		backdropCamera.nearClipPlane = Camera.main.nearClipPlane;
		backdropCamera.farClipPlane = Camera.main.farClipPlane;
	}
	
	public void SetTime (float time) {
		// e.g. with minTime 0.16667, SetTime(0.1) targets 0.16667.
		timeTarget = Mathf.Max(time, minTime);
	}
	
	public void SetTimeImmediately (float time) {
		timeVelocity = 0f;
		// Bypasses minTime and the easing; the TV clip catches up on the next LateUpdate.
		animation["MarquezFarm"].normalizedTime = timeTarget = time;
	}
	
	public void OnLightswitch () {
		animation["MarquezFarmLightswitch"].weight = 0f;
		animation["MarquezFarmLightswitch"].enabled = false;
	}
	
	public void EnableTv () {
		tvEnabled = true;
		// An enabled TV means the TV clip is off and Conway carries the TV; DisableTv does the
		// opposite.
		animation["MarquezFarmHouseTv"].enabled = false;
		MarquezFarmConway.main.carryTv = true;
	}
	
	public void DisableTv () {
		tvEnabled = false;
		animation["MarquezFarmHouseTv"].enabled = true;
		MarquezFarmConway.main.carryTv = false;
	}
	
	public void EnableWindowActors () {
		actorTvCollider.enabled = true;
	}
	
	public void DisableWindowActors () {
		actorTvCollider.enabled = false;
	}
	
	public void SetAnimationTime (float time) {
		// Leaves timeTarget and velocity alone, so LateUpdate eases the clip back toward the
		// target.
		animation["MarquezFarm"].normalizedTime = time;
	}
	
	public void PrintAnimationTime () {
		print(animation["MarquezFarm"].normalizedTime);
	}
	
}
