/*
 * Switches a character between normal walking and a limp. Enabling swaps the mesh, turns on two
 * limp animation states over the platform's own states, saves and overrides the platform's
 * movement settings, and picks limp footsteps. Disabling restores the mesh and the saved settings.
 * A game condition sets the starting state, and events toggle it later.
 */
using UnityEngine;

public class ConwayLimp : MonoBehaviour {
	public bool debugLimp;
	
	public SkinnedMeshRenderer skinnedMeshRenderer;
	public Mesh meshWithoutHat;
	public Mesh meshWithHat;
	
	[HideInInspector]
	public bool limpEnabled;
	
	protected CharacterManager manager;
	
	protected float baseSpeed;
	protected float baseAnimationSpeed;
	
	public static float limpSpeedFactor = 0.5f;
	
	protected AnimationState idleState;
	protected AnimationState walkState;
	
	protected float platformAutoRotateThreshold;
	protected float platformMinSpeed;
	protected float platformMaxSpeed;
	protected float platformWalkAnimationSpeed;
	
	public void Start() {
		manager = GetComponent<CharacterManager>();
		baseSpeed = manager.platform.minSpeed;
		baseAnimationSpeed = manager.platform.walkAnimationSpeed;
		
		idleState = animation["ConwayIdleLimp"];
		walkState = animation["ConwayWalkLimp"];
		
		// In legacy Animation, higher layers take weight first, so the idle limp sits above the
		// walk limp.
		idleState.layer = 12;
		walkState.layer = 11;
		
		// At speed 0 the states do not advance on their own; LateUpdate copies the platform's idle
		// and walk times into them.
		idleState.speed = 0;
		walkState.speed = 0;
		
		platformAutoRotateThreshold = manager.platform.autoRotateThreshold;
		platformMinSpeed = manager.platform.minSpeed;
		platformMaxSpeed = manager.platform.maxSpeed;
		platformWalkAnimationSpeed = manager.platform.walkAnimationSpeed;
		
		if(GameStateManager.main.CheckCondition("conway-limp") || debugLimp) {
			EnableLimp();
		} else {
			DisableLimp();
		}
		
		EventManager.AddEventListener("conway-limp-on", delegate {
			EnableLimp();
		});
		
		EventManager.AddEventListener("conway-limp-off", delegate {
			DisableLimp();
		});
	}
	
	public void LateUpdate() {
		if(limpEnabled) {
			float t = manager.platform.walkState.normalizedTime % 1;
			
			// s pulses between 0 and 1 over each walk cycle. At t = 0.25 the sine is 1, and
			// doubled and clamped it stays 1, so s = 1 and minSpeed halves; at t = 0.75, s = 0.
			float s = Mathf.Clamp(Mathf.Sin(t * Mathf.PI * 2) * 2f, -1f, 1f) * 0.5f + 0.5f;
			
			// baseSpeed was read in Start before any override, so this value replaces the 1.75 set
			// in EnableLimp.
			manager.platform.minSpeed = Mathf.Lerp(baseSpeed, baseSpeed * limpSpeedFactor, s);
			
			// The idle limp is full at standstill and gone at half of baseSpeed; with baseSpeed 4,
			// a damped speed of 1 gives weight 0.5.
			idleState.weight = 1f - Mathf.Clamp01(manager.platform.dampedSpeed / (baseSpeed * limpSpeedFactor));
			
			idleState.normalizedTime = manager.platform.idleState.normalizedTime;
			walkState.normalizedTime = manager.platform.walkState.normalizedTime;
		}
	}
	
	public void EnableLimp() {
		manager.SetMobility(0f);
		skinnedMeshRenderer.sharedMesh = meshWithoutHat;
		idleState.enabled = true;
		walkState.enabled = true;
		idleState.weight = 1;
		walkState.weight = 1;
		limpEnabled = true;
		// The current platform settings are saved so that DisableLimp can restore them.
		platformAutoRotateThreshold = manager.platform.autoRotateThreshold;
		platformMinSpeed = manager.platform.minSpeed;
		platformMaxSpeed = manager.platform.maxSpeed;
		platformWalkAnimationSpeed = manager.platform.walkAnimationSpeed;
		manager.platform.autoRotateThreshold = 0.5f;
		manager.platform.minSpeed = 1.75f;
		manager.platform.maxSpeed = 5;
		manager.platform.walkAnimationSpeed = 1.6f;
		
		CharacterFootsteps footsteps = GetComponent<CharacterFootsteps>();
		if(footsteps != null) {
			footsteps.SetFootstepCollectionByName("limp");
		}	
	}
	
	public void DisableLimp() {
		skinnedMeshRenderer.sharedMesh = meshWithHat;
		idleState.enabled = false;
		walkState.enabled = false;
		idleState.weight = 0;
		walkState.weight = 0;
		limpEnabled = false;
		manager.platform.autoRotateThreshold = platformAutoRotateThreshold;
		manager.platform.minSpeed = platformMinSpeed;
		manager.platform.maxSpeed = platformMaxSpeed;
		manager.platform.walkAnimationSpeed = platformWalkAnimationSpeed;
	}
}
