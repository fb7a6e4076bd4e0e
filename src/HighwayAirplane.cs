using UnityEngine;

/// <summary>
/// Item mod behavior (custom component) for the scene HighwayAirplane, used to animate the characters, rotate the wheels, and move the plane along the track.
/// </summary>
public class HighwayAirplane : MonoBehaviour {
    /// <summary>
    /// The root transform of the airplane.
    /// </summary>
    public Transform root;
    /// <summary>
    /// The pivot transform of the airplane. The plane rotates around this.
    /// </summary>
    public Transform pivot;
    /// <summary>
    /// The wheels transform.
    /// </summary>
    public Transform wheels;
    /// <summary>
    /// The first man transform.
    /// </summary>
    public Transform man1;
    /// <summary>
    /// The second man transform.
    /// </summary>
    public Transform man2;
    
    /// <summary>
    /// The truck body transform.
    /// </summary>
    public Transform truckBody;
    /// <summary>
    /// The truck glow transform.
    /// </summary>
    public Transform truckGlow; 
    /// <summary>
    /// The truck lines transform.
    /// </summary>
    public Transform truckLines;
    
    /// <summary>
    /// The accumulated travel time, advanced by the varying speed each frame. Drives the wheels, the position and the sway.
    /// </summary>
    [HideInInspector]
    public float time;
    
    /// <summary>
    /// The man1 animation state.
    /// </summary>
    protected AnimationState man1Anim;
    /// <summary>
    /// The man2 animation state.
    /// </summary>
    protected AnimationState man2Anim;
    
    /// <summary>
    /// The wobble noise factor.
    /// </summary>
    protected Noise1 wobble;
    /// <summary>
    /// The turn noise factor.
    /// </summary>
    protected Noise1 turn;
    /// <summary>
    /// The engine noise factor.
    /// </summary>
    protected Noise1 engine;
    
    /// <summary>
    /// Multiplication factor for the men's animation speed.
    /// </summary>
    public float modulationFactor = 1f;
    /// <summary>
    /// The wheels rotation factor.
    /// </summary>
    public float wheelRotationFactor = 100f;
    
    /// <summary>
    /// The starting z position the plane starts off at.
    /// </summary>
    public float startZ = -20f;
	
	/// <summary>
	/// Start this instance. Called by Unity.
	/// </summary>
	public void Start() {
        // These names must match clips on the Animation components of man1 and man2.
        man1Anim = man1.animation["HighwayAirplaneMan1Pushing"];
        man2Anim = man2.animation["HighwayAirplaneMan2Pushing"];
        // Starting man2 a third of a cycle in keeps the two men from pushing in step.
        man2Anim.normalizedTime = 0.333f;

        man1Anim.normalizedSpeed = 1f;
        man2Anim.normalizedSpeed = 1f;

        wobble = new Noise1(32);
        turn = new Noise1(32);
        engine = new Noise1(2);
        engine.samples[0] = 0f;
        engine.samples[1] = 1f;
		
		GameStateManager.main.SetGameVar("overworld-visited-airplane", "true", true);
	}
	
	/// <summary>
	/// Update this instance. Called by Unity.
	/// </summary>
	public void Update() {
        // s follows a cosine with a 2 s period, so speed swings between 0.25 and 0.5. For example,
        // Time.time 0.5 gives s 0 and speed 0.25, and Time.time 1.5 gives s 1 and speed 0.5.
        float s = Mathf.Cos((Time.time + 0.5f) * Mathf.PI) * 0.5f + 0.5f;
        float speed = Mathf.Lerp(0.25f, 0.5f, s);
	
        // Travel time grows by 0.25 to 0.5 per second. The root moves one unit along z per unit of
        // it, starting from startZ, and the wheels turn wheelRotationFactor degrees per unit.
        time += Time.deltaTime * speed;
        wheels.localEulerAngles = new Vector3(time * wheelRotationFactor, 0f, 0f);
        root.localPosition = new Vector3(0f, 0f, startZ + time);
        pivot.localEulerAngles = new Vector3(0f, (wobble.Cubic(time * 0.5f) * 2f - 1f) * 0.2f, (turn.Cubic(time * 0.05f) * 2f - 1f) * 2f);

        man1Anim.normalizedSpeed = man2Anim.normalizedSpeed = speed * modulationFactor;
		
		// This uses Time.time, not travel time, so the shake rate ignores speed. An engine output
		// of 0 or 1 gives z -0.015 or +0.015. Body, glow and lines share z so they stay aligned.
		float z = (engine.Linear(Time.time * 8f) * 2f - 1f) * 0.015f;
		truckBody.localPosition = new Vector3(0f, 0f, z);
		truckGlow.localPosition = new Vector3(0f, 0f, z);
		truckLines.localPosition = new Vector3(0f, 0f, z);
	}
}
