/*
 * Runs the mine-portal scene's scripted sequence. Start wires named game events to handlers, then
 * either plays the intro conversation or, if Shannon was already met, jumps straight to the arch
 * setup. The handlers start coroutines that move Shannon and Conway, blend camera shots, dim the
 * lights, and finally trigger the collapse and the trip to the ElkhornMine scene. Each frame,
 * Update reads the loudness measured by ElkhornMinePortalPASounds to pulse the loudspeakers and
 * shake the rubble. The conwayReady and shannonReady flags form a handshake: actor input stays
 * suppressed until both the Conway and Shannon coroutines have finished.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;

public class ElkhornMinePortal : MonoBehaviour {
	public bool debugSkipIntro;
	
	public Transform rubble;
	public Transform rubbleShake;
	public Transform mist;
	
	public Transform loudspeaker1;
	public Transform loudspeaker2;
	
	public CharacterManager conway;
	public CharacterManager shannon;
	public GameObject conwayUsingPA;
	
	public ElkhornMinePortalLights portalLights;
	public ElkhornMinePortalPASounds portalSounds;
	public ElkhornMinePortalConway elkhornConway;
	public ElkhornMinePortalShannon elkhornShannon;
	
	public TextAsset introConversation;
	public Transform introConversationPosition;
	public int introConversationDialogLineCount;
	
	[HideInInspector] public float volume;
	[HideInInspector] public float rubbleMultiplier;
	
	/// <summary>
	/// Start overwrites its two samples with 0 and 1. Both loudspeakers sample it at the same time,
	/// so they pulse in step.
	/// </summary>
	protected Noise1 vibrate;
	
	protected Noise1 rubbleNoise1;
	protected Noise1 rubbleNoise2;
	
	protected Vector3 rubbleOrigin;
	
	/// <summary>
	/// Set by the two intro coroutines, or both at once by SkipToArch. Whichever side finishes
	/// second clears Actor.suppressAll.
	/// </summary>
	protected bool conwayReady;
	protected bool shannonReady;
	
	public void Start() {
		vibrate = new Noise1(2);
		
		vibrate.samples[0] = 0;
		vibrate.samples[1] = 1;
		
		rubbleNoise1 = new Noise1(16);
		rubbleNoise2 = new Noise1(16);
		
		// Captured before any shaking, so Update offsets from the resting spot instead of
		// accumulating.
		rubbleOrigin = rubbleShake.localPosition;
		
		rubble.gameObject.SetActiveRecursively(false);
		conwayUsingPA.SetActiveRecursively(false);
		
		// The two call events are ignored once met-shannon is set, so they cannot restart the
		// stranger sequence after SkipToArch.
		EventManager.AddEventListener("elkhorn-mine-portal-shannon-ends-call", delegate {
			if(!GameStateManager.main.CheckCondition("met-shannon")) {
				OnShannonEndsCall();
			}
		});
		
		EventManager.AddEventListener("elkhorn-mine-portal-shannon-pockets-phone", delegate {
			if(!GameStateManager.main.CheckCondition("met-shannon")) {
				OnShannonPocketsPhone();
			}
		});
		
		EventManager.AddEventListener("elkhorn-mine-portal-met-shannon", delegate {
			OnMetShannon();
		});
		
		EventManager.AddEventListener("elkhorn-mine-portal-conway-engages-pa", delegate {
			OnConwayEngagesPA();
		});
		
		EventManager.AddEventListener("elkhorn-mine-portal-shannon-moves-clear", delegate {
			OnShannonMovesClear();
		});
		
		EventManager.AddEventListener("elkhorn-mine-portal-lights-off", delegate {
			OnShannonTurnOffLights();
		});
		
		EventManager.AddEventListener("elkhorn-mine-portal-collapse", delegate {
			OnCollapse();
		});
		
		Marker.main.Lock();
		
		// Cleared before the check below, so only the met-shannon condition decides whether the
		// intro plays.
		debugSkipIntro = false;
		
		if(GameStateManager.main.CheckCondition("met-shannon") || debugSkipIntro) {
			SkipToArch();
		}
		else {
			StartCoroutine(IntroCoroutine());
		}
	}
	
	public void Update() {
		mist.renderer.material.mainTextureOffset = new Vector2(Time.time * 0.002f, 0);
		
		// Loudness is normalized so that an RMS of 0.2 gives volume 1. For example, an RMS of 0.1
		// gives 0.5, which stretches the loudspeakers by up to 0.1 on y.
		volume = portalSounds.rms / 0.200f;
		
		Vector3 loudspeaker1Scale = loudspeaker1.localScale;
		
		loudspeaker1Scale.y = 1 + vibrate.Linear(Time.time * 9) * 0.200f * volume;
		loudspeaker1.localScale = loudspeaker1Scale;
		
		Vector3 loudspeaker2Scale = loudspeaker2.localScale;
		
		loudspeaker2Scale.y = 1 + vibrate.Linear(Time.time * 9) * 0.200f * volume;
		loudspeaker2.localScale = loudspeaker2Scale;
		
		// The shake amount is rubbleMultiplier plus a loudness term that stays 0 until volume
		// passes 0.1. Volume 1 adds 0.45, and volume 2.1 or more adds the clamped maximum of 1.
		rubbleShake.localPosition = rubbleOrigin + new Vector3(rubbleNoise1.Linear(Time.time * 8) * 0.100f, rubbleNoise2.Linear((Time.time * 8) + 0.333f) * 0.100f, 0) * (rubbleMultiplier + Mathf.Clamp01((volume * 0.5f) - 0.05f));
	}
	
	public void ShannonCellphoneOn() {
		elkhornShannon.CellphoneOn();
	}
	
	public void ShannonCellphoneOff() {
		elkhornShannon.CellphoneOff();
	}
	
	/// <summary>
	/// Puts the scene in the state it reaches after the meeting. Both ready flags are set, input is
	/// released, met-shannon is stored and Shannon is snapped to the arch. Both camera shots are
	/// blended in zero time, so the camera actor can snap at once.
	/// </summary>
	public void SkipToArch() {
		conwayReady = true;
		shannonReady = true;
		
		Actor.suppressAll = false;
		
		elkhornShannon.CellphoneOff();
		
		GameStateManager.main.SetGameVar("met-shannon", "true", true);
		
		shannon.SnapTo(Places.t["ShannonArchPosition"]);
		shannon.LookAt(conway.focus);
		
		NavMeshUtils.DisableLayer(conway.agent, NavMeshLayer.Conditional);
		
		Marker.main.Unlock(false);
		Marker.main.Warp(conwayUsingPA.transform);
		
		CameraRig.main.Blend("Initial", 0, 0);
		CameraRig.main.Blend("Encounter", 0, 0);
		CameraRig.main.transform.Find("Actor").GetComponent<CameraActor>().SnapToTarget();
	}
	
	public void OnShannonTurnOffLights() {
		StartCoroutine(TurnOffLightsCoroutine());
	}
	
	/// <summary>
	/// Hides the cursor both now and as the pause menu's default, suppresses actors, reveals the
	/// rubble and starts the collapse animation. ElkhornMinePortalPASounds also listens for the
	/// same event.
	/// </summary>
	public void OnCollapse() {
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
		PauseMenu.main.defaultCursorState = MouseCursorState.Hide;
		
		Actor.suppressAll = true;
		
		rubble.gameObject.SetActiveRecursively(true);
		
		animation.Play("ElkhornMinePortalCollapse");
	}
	
	public void OnCollapseStart() {
		// Mobility 1 lets Shannon walk toward the PA figure during the collapse.
		shannon.SetMobility(1);
		shannon.agent.SetDestination(conwayUsingPA.transform.position);
	}
	
	public void OnCollapseKillLantern() {
		portalLights.conwayLanternTarget = 0;
	}
	
	/// <summary>
	/// Halts Shannon's walk toward the PA, then leaves the scene 8 seconds later.
	/// </summary>
	public void OnCollapseEnd() {
		shannon.agent.Stop();
		
		StartCoroutine(CollapseEndCoroutine());
	}
	
	public void OnShannonEndsCall() {
		StartCoroutine(EnterStrangerCoroutine());
	}
	
	public void OnShannonPocketsPhone() {
		elkhornShannon.CellphoneOff();
		StartCoroutine(ShannonLookAtStrangerCoroutine());
	}
	
	public void OnMetShannon() {
		Marker.main.Unlock(false);
		CameraRig.main.Blend("Encounter", 0, 3);
		StartCoroutine(ShannonEntersMinesCoroutine());
	}
	
	public void OnConwayEngagesPA() {
		CameraRig.main.Blend("Arch", 1, 1);
	}
	
	public void OnShannonMovesClear() {
		shannon.MoveTo(Places.t["ShannonCollapsePosition"], delegate {
		});
	}
	
	public IEnumerator IntroCoroutine() {
		Actor.suppressAll = true;
		
		yield return new WaitForSeconds(3);
		
		DialogManager.LoadAndStartConversation(introConversation, introConversationPosition.position + (Vector3.up * 0.25f), introConversationDialogLineCount);
	}
	
	/// <summary>
	/// Conway is dropped at the entry point facing Shannon. After 9 seconds he is marked ready, and
	/// the Conditional nav layer is closed to his agent.
	/// </summary>
	public IEnumerator EnterStrangerCoroutine() {
		Marker.main.Drop(Places.P("ConwayEnterPosition"), true, true);
		conway.LookAt(shannon.focus);
		
		yield return new WaitForSeconds(9);
		
		conwayReady = true;
		
		if(shannonReady) {
			Actor.suppressAll = false;
		}
		
		NavMeshUtils.DisableLayer(conway.agent, NavMeshLayer.Conditional);
	}
	
	public IEnumerator ShannonLookAtStrangerCoroutine() {
		shannon.LookAt(conway.focus);
		
		yield return new WaitForSeconds(1);
		
		CameraRig.main.Blend("Initial", 0, 3);
		CameraRig.main.Blend("Encounter", 1, 3);
		
		// Shannon's ready flag is set only when she arrives. Input returns here only if Conway's
		// 9-second wait has already ended.
		shannon.MoveTo(Places.t["ShannonLookAtStrangerPosition"], delegate {
			shannonReady = true;
			
			if(conwayReady) {
				Actor.suppressAll = false;
			}
		});
	}
	
	public IEnumerator ShannonEntersMinesCoroutine() {
		yield return new WaitForSeconds(3);
		
		conway.ClearLook();
		shannon.ClearLook();
		
		shannon.MoveTo(Places.t["ShannonArchPosition"], delegate {
			shannon.LookAt(conway.focus);
		});
	}
	
	/// <summary>
	/// The lights fade over about 0.5 seconds, because ElkhornMinePortalLights moves its time at 2
	/// per second. The first wait matches that fade before Conway is swapped for the PA figure.
	/// </summary>
	public IEnumerator TurnOffLightsCoroutine() {
		Marker.main.Lock();
		
		portalLights.lightMultiplierTarget = 0;
		
		CameraRig.main.Activate("Arch");
		
		yield return new WaitForSeconds(0.5f);
		
		conway.gameObject.SetActiveRecursively(false);
		conwayUsingPA.SetActiveRecursively(true);
		
		// Shannon's CharacterManager is disabled while her transform is written directly, then
		// re-enabled.
		shannon.enabled = false;
		
		shannon.transform.position = Places.P("ShannonCollapsePosition");
		shannon.transform.rotation = Places.R("ShannonCollapsePosition");

		shannon.enabled = true;
		
		yield return new WaitForSeconds(0.5f);
		
		// The lantern becomes the global primary light and fades in as the arch shot is activated
		// again.
		LineLightGlobal.main.primaryLight = portalLights.conwayLantern.lampLight;
		
		portalLights.conwayLanternTarget = 1;
		
		CameraRig.main.Activate("Arch");
	}
	
	public IEnumerator CollapseEndCoroutine() {
		yield return new WaitForSeconds(8);
		
		SceneChangeManager.main.TravelToScene("ElkhornMine", true, true, true);
	}
}
