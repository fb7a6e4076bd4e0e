/*
 * Controls the movement marker through a static main instance. Its NavMeshAgent follower is
 * steered by Lift, Move and Drop, all of which a lock count can block unless force is true.
 * Display and Clear drive the two animation clips, LateUpdate turns the ring and halo toward the
 * camera, and the hit methods play sounds.
 */
using UnityEngine;

public class Marker : MonoBehaviour {
	/// <summary>
	/// Set by the first Marker to run Awake and cleared only when that same instance is destroyed.
	/// </summary>
	public static Marker main;
	
	public NavMeshAgent follower;
	public float displayMinimumDistance = 3.0f;
	public float moveMinimumDistance = 0.5f;

	/// <summary>
	/// Lift, Move and Drop do nothing unless this count is zero or force is passed.
	/// </summary>
	protected int lockCount;
	
	protected Noise1 pulse;
	protected Transform stakeHalo;
	protected Transform ring;
	
	protected AudioClip stakeSound;
	protected AudioClip horseshoeSound;
	
	public bool unlocked {
		get {
			return lockCount == 0;
		}
	}
	
	public void Awake () {
		if (!main)
			main = this;
	}
	
	public void Start () {		
		stakeHalo = transform.Find("StakeHalo");
		ring = transform.Find("Ring");
		pulse = new Noise1(2);
		pulse.samples[0] = 0.0f;
		pulse.samples[1] = 1.0f;

		// The two clips sit on separate layers, so playing one in Display does not stop the other.
		animation["MarkerHit"].layer = 1;
		animation["Marker"].layer = 2;
		
		animation.SyncLayer(1);
		
		stakeSound = (AudioClip)Resources.Load("MarkerStakeSound", typeof(AudioClip));
		horseshoeSound = (AudioClip)Resources.Load("OptionChooseSound", typeof(AudioClip));
	}
	
	public void OnDestroy () {
		if (main == this) {
			main = null;
		}
	}
	
	public void Lock () {
		lockCount += 1;
	}
	
	/// <summary>
	/// With force the count resets to 0. Otherwise it is clamped at 0, so an extra Unlock with no
	/// matching Lock does not leave a debt.
	/// </summary>
	public void Unlock (bool force = false) {
		if (force)
			lockCount = 0;
		else
			lockCount -= 1;			
		
		if (lockCount < 0)
			lockCount = 0;
	}

	public void Lift (bool force = false) {
		if (force || lockCount == 0) {
			Clear();
			collider.enabled = false;
		}
	}
	
	public void Move (Vector3 position, bool force = false) {
		if (force || lockCount == 0) {
			// Targets within moveMinimumDistance (0.5) of the follower are ignored unless forced.
			if (force || Vector3.Distance(position, follower.transform.position) > moveMinimumDistance)
				follower.SetDestination(position);
		}
	}
	
	public void Drop (bool silent = false, bool force = false) {
		if (force || lockCount == 0) {
			collider.enabled = true;
			
			// The marker faces back from its destination toward the follower, flattened to the
			// horizontal plane. If the follower is already at the destination the vector is zero
			// and the marker is left where it is.
			Vector3 path = -(follower.destination - follower.transform.position).normalized;
			path.y = 0.0f;
			
			if (path.magnitude > 0) {
				transform.forward = path;
				transform.position = follower.destination;
				
				// The animation plays only for drops more than displayMinimumDistance (3) away
				// from the follower.
				if (!silent && Vector3.Distance(follower.destination, follower.transform.position) > displayMinimumDistance)
					Display();
			}
		}
	}
	
	/// <summary>
	/// Every step receives the same force, so a locked marker is untouched by the whole chain
	/// unless it is forced.
	/// </summary>
	public void Drop (Vector3 position, bool silent = false, bool force = false) { //this calls Lift, Move, and Drop
		Lift(force);
		Move (position, force);
		Drop(silent, force);
	}
	
	public void Warp (Vector3 position) {
		follower.SetDestination(position);
		// The agent is disabled while the follower is moved by hand, then re-enabled at the new
		// spot.
		follower.enabled = false;
		
		follower.transform.position = follower.destination;
		transform.position = follower.transform.position;
		
		follower.enabled = true;
		
		Clear();
	}
	
	public void Warp (Transform t) {
		Warp(t.position);
		follower.transform.rotation = t.rotation;
	}
	
	public void Display () { //Display and Clear don't affect movement according to Lift, Move, Drop, and Lock.
		animation["Marker"].time = 0.0f;
		animation["MarkerHit"].time = 0.0f;
		animation.Play("Marker");
		animation.Play("MarkerHit");
	}
	
	public void Clear () {
		// Setting normalizedTime to 1 and sampling before Stop leaves both clips at their final
		// pose rather than frozen mid-play.
		animation["Marker"].normalizedTime = 1.0f;
		animation["MarkerHit"].normalizedTime = 1.0f;
		animation.Sample();
		animation.Stop();
	}
	
	public void Stop () {
		Clear();
		
		if (follower != null)
			follower.Stop();
	}
	
	public void LateUpdate () {	
		Transform t = stakeHalo;
		// The ring and the halo are both pointed along the camera-to-marker direction.
		Vector3 worldDirection = transform.position - Camera.main.transform.position;
		Vector3 direction = worldDirection.normalized;
		ring.forward = direction;			
		t.forward = direction;
		
		direction = ring.localScale;
		if (direction.x > 0) {
			// This reads the material's current _Albedo and multiplies it by the pulse value at
			// Time.time * 8, but only while the ring's x scale is positive.
			float x = ring.renderer.material.GetFloat("_Albedo");		
			ring.renderer.material.SetFloat("_Albedo", x * pulse.Linear(Time.time * 8));
		}
	}
	
	/// <summary>
	/// The stake clip is loaded in Start. This sets the volume and clip, then plays.
	/// </summary>
	public void OnStakeHit () {
		audio.volume = 0.1f;
		audio.clip = stakeSound;
		audio.Play();
	}
	
	public void OnHorseshoeHit () {
		audio.volume = 0.05f;
		audio.clip = horseshoeSound;
		audio.Play();
	}
}
