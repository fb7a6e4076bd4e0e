/*
 * Animates passing road traffic at the gas station. A coroutine repeatedly hides all vehicles,
 * waits a random gap, and picks a random vehicle and direction. It then plays the matching
 * crossing animation and sound at a speed set by the vehicle and the global multiplier. LateUpdate
 * aims the shadow at the current vehicle and jitters its body and glare with noise. The object is
 * deactivated in the basement and reactivated on exit, which stops the coroutine and restarts it
 * through OnEnable.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GasStationVehicle 
{
	public GameObject body;
	public GameObject wheels;
	public GameObject glare;
	public float vibration;
	public float speed = 1;

	/// <summary>
	/// The body's active flag stands for the whole vehicle; setting it switches body, wheels and
	/// glare together.
	/// </summary>
	public bool active {
		get {
			return body.active;
		}

		set {
			body.active = value;
			wheels.active = value;
			glare.active = value;
		}
	}
}

public class GasStationTraffic : MonoBehaviour
{
	public GasStationVehicle[] vehicles;
	public Transform shadow;

	[HideInInspector]
	public GasStationVehicle vehicle;
	protected float direction;

	protected Noise1 noise1;

	public float vehicleSparsity = 10;
	public float vehicleSpeed = 1;

	protected bool shadowEnabled = true;

	public float intensity {
		get {
			float t;

			if(direction < 0) {
				t = animation["GasStationTrafficRightToLeft"].normalizedTime;
			} else  {
				t = animation["GasStationTrafficLeftToRight"].normalizedTime;
			}

			// Peaks at mid-crossing: t of 0 or 1 gives 0, t 0.5 gives 1, and t 0.25 gives 0.5.
			return 1f - Mathf.Abs((t*2f-1f));
		}
	}

	public void Awake()
	{
		vehicle = vehicles[0];
		direction = 1f;
		shadow = transform.Find("VehicleShadow");

		noise1 = new Noise1(2);
		noise1.samples[0] = 0;
		noise1.samples[1] = 1;

		animation.playAutomatically = false;
		animation.Stop();
	}

	public void Start()
	{
		foreach(GasStationVehicle v in vehicles) {
			v.active = false;
		}

		EventManager.AddEventListener("enter-gas-station-basement", () => {
			gameObject.active = false;
		});

		EventManager.AddEventListener("exit-gas-station-basement", () => {
			gameObject.active = true;
		});

		AudioManager.RegisterSound(transform.Find("Vehicle").audio, 0.3f).tags.Add("surface");
	}

	public void OnEnable()
	{
		StartCoroutine(Animate());
	}

	public void LateUpdate()
	{
		shadow.gameObject.active = shadowEnabled;

		if(shadowEnabled) {
			shadow.LookAt(vehicle.wheels.transform.position + Vector3.up);
		}

		if(vehicle.active) {
			float jitter = noise1.Linear(Time.time * 8f) * vehicle.vibration;
			
			// Translate moves relative to the current position, so each frame adds its jitter to
			// the previous offset.
			vehicle.body.transform.Translate(new Vector3(0, 0, jitter));
			vehicle.glare.transform.Translate(new Vector3(0, 0, jitter));
		}
	}

	public void DuskLighting()
	{
		shadowEnabled = true;

		foreach(GasStationVehicle v in vehicles) {
			v.body.renderer.material.SetFloat("_Albedo", 1);
			v.wheels.renderer.material.SetFloat("_Albedo", 1);
		}
	}

	public void NightLighting()
	{
		shadowEnabled = false;

		foreach(GasStationVehicle v in vehicles) {
			v.body.renderer.material.SetFloat("_Albedo", 0.5f);
			v.wheels.renderer.material.SetFloat("_Albedo", 0.5f);
		}
	}

	protected IEnumerator Animate()
	{
		while(gameObject.active) {
			for(int i = 0; i < vehicles.Length; i++) {
				vehicles[i].active = false;
			}

			yield return new WaitForSeconds(Random.value * vehicleSparsity);

			vehicle = vehicles[(int)(Random.value*vehicles.Length)];
			vehicle.active = true;

			// Uniform in -1..1; a negative value chooses right-to-left, zero or more
			// left-to-right.
			direction = Random.value * 2f - 1f;

			string animationName;

			if(direction < 0) {
				animationName = "GasStationTrafficRightToLeft";
			} else {
				animationName = "GasStationTrafficLeftToRight";
			}
			
			AnimationState anim = animation[animationName];
			anim.time = 0;
			anim.speed = vehicle.speed * vehicleSpeed;
			animation.Stop();
			animation.Play(animationName);

			AudioSource vehicleAudio = transform.Find("Vehicle").audio;
			vehicleAudio.Play();
			vehicleAudio.pitch = vehicle.speed * vehicleSpeed;

			// Slower vehicles play louder: speed 0.5 times multiplier 0.5 gives 0.25, so volume
			// 0.6.
			if(vehicle.speed * vehicleSpeed < 0.3f) {
				vehicleAudio.volume = 0.6f;
			} else {
				vehicleAudio.volume = 0.3f;
			}

			// Waits one full crossing: a 4 s clip at combined speed 2 waits 2 s.
			yield return new WaitForSeconds(anim.length/(vehicle.speed * vehicleSpeed));
		}
	}
}
