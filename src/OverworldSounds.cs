/*
 * Keeps the overworld's two road loops and two engine loops playing for the whole scene and eases
 * them toward targets every frame. Road events choose which of the highway and country-road loops
 * is audible. Fade-out and restore events set a base volume that scales the road target when a
 * road is chosen and scales the engine targets every frame. Engine pitch follows truck speed;
 * driving volume rises with speed while idle volume falls.
 */
using UnityEngine;

public class OverworldSounds : MonoBehaviour {
	public static OverworldSounds main;
	
	public AudioClip busyHighwaySound;
	public AudioClip countryRoadSound;
	public AudioClip engineDrivingSound;
	public AudioClip engineIdleSound;
	
	PlayingSound busyHighwayPlayer;
	PlayingSound countryRoadPlayer;
	PlayingSound engineDrivingPlayer;
	PlayingSound engineIdlePlayer;
	
	float busyHighwayPlayerTargetVolume = 1f;
	float countryRoadPlayerTargetVolume;
	float baseTargetVolume = 1f;
	
	float engineTargetVolume = 0f;
	float engineIdleTargetVolume = 0f;
	float engineTargetPitch = 0f;
	
	OverworldBackgroundSound currentActiveRoadSound;
	
	void Awake () {
		main = this;
	}
	
	// Use this for initialization
	void Start () {		
		// Road loops start at volume zero and fade toward their targets, with the highway loop
		// targeted at 1 until a road event arrives.
		busyHighwayPlayer = AudioManager.PlayClip(busyHighwaySound, true, 0);
		countryRoadPlayer = AudioManager.PlayClip(countryRoadSound, true, 0);
		
		engineDrivingPlayer = AudioManager.PlayClip(engineDrivingSound, true, 1);
		engineIdlePlayer = AudioManager.PlayClip(engineIdleSound, true, 1);
		
		// Applied before the first Update so that the engines start silent and at zero pitch.
		engineIdlePlayer.Volume = engineIdleTargetVolume;
		engineDrivingPlayer.Volume = engineTargetVolume;
		engineDrivingPlayer.Pitch = engineTargetPitch;
		
		EventManager.AddEventListener("overworld-busy-highway", delegate() {
			busyHighwayPlayerTargetVolume = baseTargetVolume;
			countryRoadPlayerTargetVolume = 0f;
			currentActiveRoadSound = OverworldBackgroundSound.BusyHighway;
		});
		
		EventManager.AddEventListener("overworld-country-road", delegate() {
			busyHighwayPlayerTargetVolume = 0f;
			countryRoadPlayerTargetVolume = baseTargetVolume;
			currentActiveRoadSound = OverworldBackgroundSound.CountryRoad;
		});
		
		EventManager.AddEventListener("fade-out-road-sounds", delegate() {
			// Only the base changes here; road targets keep their values until a road event copies
			// the new base into them, while the engine targets pick it up on the next frame.
			baseTargetVolume = 0f;
		});
		
		EventManager.AddEventListener("restore-road-sounds", delegate() {
			baseTargetVolume = 1f;
			// Brings back only the road type chosen last; the other loop's target stays at zero
			// from that road event.
			if (currentActiveRoadSound == OverworldBackgroundSound.CountryRoad) {
				countryRoadPlayerTargetVolume = baseTargetVolume;
			} else {
				busyHighwayPlayerTargetVolume = baseTargetVolume;
			}
		});
	}
	
	// Update is called once per frame
	void Update () {				
		busyHighwayPlayer.Volume = Mathf.Lerp(busyHighwayPlayer.Volume, busyHighwayPlayerTargetVolume, Time.deltaTime);
		countryRoadPlayer.Volume = Mathf.Lerp (countryRoadPlayer.Volume, countryRoadPlayerTargetVolume, Time.deltaTime);
		
		NavMeshAgent agent = OverworldTruck.main.agent;		
		float speed = agent.velocity.magnitude;
		
		engineTargetPitch = speed;
		// With base 1: at rest, driving targets 0 and idle targets 0.12. At speed 0.5, driving
		// targets 0.035 and idle targets 0.05. Idle reaches zero near speed 0.86.
		engineTargetVolume = speed * 0.07f * baseTargetVolume;
		engineIdleTargetVolume = (0.12f - engineTargetVolume * 2f) * baseTargetVolume;
		
		float interpolationRate = 2f;
		
		engineDrivingPlayer.Pitch = Mathf.Lerp(engineDrivingPlayer.Pitch, engineTargetPitch, Time.deltaTime * interpolationRate);
		engineDrivingPlayer.Volume = Mathf.Lerp(engineDrivingPlayer.Volume, engineTargetVolume, Time.deltaTime * interpolationRate);
		engineIdlePlayer.Volume = Mathf.Lerp(engineIdlePlayer.Volume, engineIdleTargetVolume, Time.deltaTime);
	}
}
