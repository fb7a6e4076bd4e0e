/*
 * Runs the outro at the mine, choosing a branch in Start from the archivist condition. EnableShack
 * opens the shack, and its listeners walk Shannon there and make her a companion when that
 * conversation ends. DisableShack closes the shack and, after a delay, walks Shannon out and
 * starts a surface conversation instead.
 */
using UnityEngine;

public class ElkhornValleyOutro: MonoBehaviour {
	/*
	 * Public members
	 */
	public Transform shack;
	public Actor shackActor;
	public CharacterManager conway;
	public CharacterManager shannon;
	public TextAsset nonArchiveConversation;
	
	/*
	 * Unity methods
	 */
	public void Start() {
		// The condition is checked once, so only one branch's listeners are ever registered.
		if(GameStateManager.main.CheckCondition("elkhorn-mine-heard-about-archivists")) {
			EnableShack();
		}
		else {
			DisableShack();
		}
		
		// Disable cursor
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
		// Both branches later restore the game cursor with a delay, 10 or 20 seconds, so this hide
		// lasts until then.
		PauseMenu.main.defaultCursorState = MouseCursorState.Hide;
		
		// Disable companion script
		shannon.GetComponent<CharacterCompanion>().enabled = false;
		
		// Conway limp
		GameStateManager.main.SetGameVar("conway-limp", "true");
		
		// Hide current marker
		StartCoroutine(TimeUtils.Delay(() => {
			Marker.main.Drop(Places.P("IntroEndPosition"), true, true);
		}, 5.0f));
		
		// Events
		EventManager.AddEventListener("leaving-area", () => {
			GameStateManager.main.SetGameVar("elkhorn-mine-complete", "true");
		});
	}
	
	/*
	 * Public methods
	 */
	public void EnableShack() {
		// Enable shack
		shack.gameObject.SetActiveRecursively(true);
		// DisableShack turns this same Conditional layer off again for Conway's agent.
		NavMeshUtils.EnableLayer(conway.agent, NavMeshLayer.Conditional);
		shackActor.suppress = false;
		StartCoroutine(TimeUtils.Delay(() => {
			InputManager.main.CurrentMouseState.CursorState = MouseCursorState.GameCursor;
			PauseMenu.main.defaultCursorState = MouseCursorState.GameCursor;
		}, 10.0f));
		
		// Make Shannon move to conversation point
		bool shannonLeftMine = false;
		
		// The flag is a local captured by the lambda, so it persists between firings and every
		// firing after the first returns early.
		EventManager.AddEventListener("shannon-exits-mine-to-shack", () => {
			// Ensure this only happens once
			if(shannonLeftMine) {
				return;
			}
			
			shannonLeftMine = true;
			
			// Move Shannon to right place to chat with Conway
			shannon.transform.position = Places.P("IntroStartPosition");
			// Shannon is placed at the intro start first and then walks to her spot inside the
			// shack.
			shannon.agent.SetDestination(Places.P("ShackInsidePositionShannon"));
		});
		
		// Shannon exits shack/conversation
		EventManager.AddEventListener("shack-conversation-end", () => {
			// Move Shannon outside
			shannon.SetMobility(0.0f);
			shannon.agent.SetDestination(Places.P("ShackOutsidePositionShannon"));
			
			Marker.main.Drop(Places.P("ShackOutsidePosition"), true, true);
			shackActor.suppress = true;
			
			// All done - Shannon is a companion!
			GameStateManager.main.SetGameVar("shannon-companion", "true");
			
			// Companion behavior returns 3 seconds after the walk outside has been started.
			StartCoroutine(TimeUtils.Delay(() => {
				shannon.GetComponent<CharacterCompanion>().enabled = true;
			}, 3.0f));
		});
	}
	
	public void DisableShack() {
		// Disable shack
		shack.gameObject.SetActiveRecursively(false);
		NavMeshUtils.DisableLayer(conway.agent, NavMeshLayer.Conditional);
		shackActor.suppress = true;
		
		// After 20 seconds Shannon walks to IntroEndPositionShannon, which the leading slash makes
		// Find look up as a root object of the scene.
		StartCoroutine(TimeUtils.Delay(() => {
			// Move Shannon outside
			shannon.MoveTo(transform.Find("/IntroEndPositionShannon"), () => {
				// Shannon is a companion again!
				shannon.GetComponent<CharacterCompanion>().enabled = true;
				
				InputManager.main.CurrentMouseState.CursorState = MouseCursorState.GameCursor;
				PauseMenu.main.defaultCursorState = MouseCursorState.GameCursor;
				
				// The conversation starts 2 units above Shannon once she has arrived.
				DialogManager.LoadAndStartConversation(nonArchiveConversation, shannon.transform.position + new Vector3(0.0f, 2.0f, 0.0f));
			});
		}, 20.0f));
		
		EventManager.AddEventListener("surface-conversation-end", () => {
			// This is where the no-shack branch sets the same companion variable as the shack
			// branch.
			GameStateManager.main.SetGameVar("shannon-companion", "true");
		});
	}
}
