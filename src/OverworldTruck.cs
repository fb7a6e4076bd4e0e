/*
 * Accumulates an odometer from agent speed each frame and spins the truck about its local y axis
 * by speed × 10 degrees per frame. The spin direction depends on whether the truck moves to the
 * camera's left or right. The odometer is loaded from a game variable in Start and saved,
 * truncated to an integer, on the overworld-load-scene event.
 */
using UnityEngine;

public class OverworldTruck : MonoBehaviour {	
	public static float odometerScale = 0.023f;
	public static OverworldTruck main;
	
	protected float rotation;
	protected float rotationSpeed;

	[HideInInspector]
	public NavMeshAgent agent;
	
	[HideInInspector]
	public float odometer;
	
	public void Awake () {
		main = this;
	}
	
	public void Start () {
		agent = GetComponent<NavMeshAgent>();
		// Turns the agent's own rotation off so that Update sets the rotation instead.
		agent.updateRotation = false;		
		
		odometer = GameStateManager.main.GetGameVar("odometer").ToInteger();
		
		EventManager.AddEventListener("overworld-load-scene", delegate() {
			GameStateManager.main.SetGameVar("odometer", ((int) odometer).ToString());
		});
	}
	
	public void Update () {
		Vector3 local = Camera.main.transform.InverseTransformDirection(agent.velocity);		
		float speed = agent.velocity.magnitude;
		
		float side = local.x < 0 ? -1 : 1;
		odometer += speed * odometerScale;
		
		rotationSpeed = side * speed * 10;
		rotation += rotationSpeed;
		
		transform.localEulerAngles = new Vector3(90, rotation, 0);
	}
}
