/*
 * Scripts the mine-entrance scene. Start freezes both characters, hides the cursor and suppresses
 * actors until OnShowActors restores them. EnterMine then runs a timed chain of walking, cart
 * animation, music and a fade into the ending scene. EnterMine calls through
 * MineEntranceCart.main, so the cart's Start must already have run.
 */
using UnityEngine;
using System.Collections;

public class MineEntrance : MonoBehaviour {

	/// <summary>
	/// Set by the first instance to reach Start; any later instance leaves it unchanged.
	/// </summary>
	public static MineEntrance main;

	public NavMeshAgent conway;
	public NavMeshAgent shannon;
	public Transform shannonEnterPosition;
	public Transform entranceTarget;
	public AudioClip mineMusic;

	protected Transform mist;
	protected float mistAlpha;
	protected bool enteredMine;

	public void Start () {
		if (!main)
			main = this;
		
		Actor.suppressAll = true;
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
		PauseMenu.main.defaultCursorState = MouseCursorState.Hide;
		
		conway.GetComponent<CharacterPlatformMovement>().mobility = 0f;
		shannon.GetComponent<CharacterPlatformMovement>().mobility = 0f;
		mist = transform.Find ("MineEntranceScenery/Mist");
		
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
		PauseMenu.main.defaultCursorState = MouseCursorState.Hide;
	}

	public void LateUpdate () {
		// The offset grows by 0.002 per second of game time, so after 500 seconds the texture has
		// shifted by 1.0 in UV.
		mist.renderer.material.mainTextureOffset = new Vector2(Time.time * .002f, 0f);
		
		if (enteredMine) {
			// mistAlpha starts at 0, so at 0.02 per second the mist reaches full opacity about 50
			// seconds after entry.
			mistAlpha = Mathf.MoveTowards(mistAlpha, 1f, Time.deltaTime * .02f);
			mist.renderer.material.SetColor("_Color", new Color(.6f, .6f, .6f, mistAlpha));
		}
	}

	public void EnterMine () {
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
		PauseMenu.main.defaultCursorState = MouseCursorState.Hide;

		enteredMine = true;
		shannon.SetDestination(entranceTarget.position);
		shannon.GetComponent<CharacterPointOfInterest>().poi = null;
		// Timeline from this call: Shannon walks now, Conway at 2.3 s, the cart starts at 24 s,
		// its speed is set back to 1 at 63 s, the fade begins at 94 s and the scene loads at 95 s.
		StartCoroutine(EnterMineDelayed());
		StartCoroutine(TimeUtils.Delay(MineEntranceCart.main.Enter, 24f));
		AudioManager.PlayClip(mineMusic, true, .17f);
		StartCoroutine(TimeUtils.Delay(MineEntranceCart.main.ResumeCart, 63f));
		StartCoroutine(LoadEndingSceneDelayed());
	}

	public IEnumerator EnterMineDelayed () {
		yield return new WaitForSeconds(2.3f);

		conway.SetDestination(entranceTarget.position);
	}

	public IEnumerator LoadEndingSceneDelayed () {
		yield return new WaitForSeconds(94f);

		StartCoroutine(Camera.main.GetComponent<CameraFader>().FadeOut(1f));
		StartCoroutine(AudioManager.FadeOutListener(1f));

		yield return new WaitForSeconds(1f);

		Application.LoadLevel("IGFDemoEndingScene");
	}

	public void OnShannonEnter () {
		shannon.SetDestination(shannonEnterPosition.position);
	}

	public void OnShowActors () {
		Actor.suppressAll = false;
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.GameCursor;
		PauseMenu.main.defaultCursorState = MouseCursorState.GameCursor;
	}
}
