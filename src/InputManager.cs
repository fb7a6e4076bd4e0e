/*
 * Tracks the left mouse button once per frame and draws a custom cursor texture. InputManager
 * registers itself as the single static instance in Awake. CurrentMouseState refreshes the shared
 * MouseState at most once per Time.time value, so every reader in a frame sees the same click and
 * release flags. Setting CursorState switches the system cursor's visibility and lock and toggles
 * Cursor.main. Intro-animation events hide the cursor and later restore the game cursor.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Object=System.Object;

// description of mouse state
public class MouseState {
	public bool down;
	public bool justClicked;
	public bool justReleased;

	public Vector3 position;

	private MouseCursorState cursorState;

	public MouseCursorState CursorState {
		get {
			return this.cursorState;
		}

		set {
			this.cursorState = value;

			// Hide and GameCursor both hide and lock the system cursor; they differ only in
			// whether Cursor.main is enabled.
			switch (this.cursorState) {
			case MouseCursorState.Hide:
				Screen.showCursor = false;
				Screen.lockCursor = true;

				if (Cursor.main != null) {
					Cursor.main.enabled = false;
				}

				break;

			case MouseCursorState.SystemCursor:
				Screen.showCursor = true;
				Screen.lockCursor = false;

				if (Cursor.main != null) {
					Cursor.main.enabled = false;
				}

				break;

			case MouseCursorState.GameCursor:
				Screen.showCursor = false;
				Screen.lockCursor = true;

				if (Cursor.main != null) {
					Cursor.main.enabled = true;
				}

				break;
			}
		}
	}
}

public class InputManager : MonoBehaviour {
	public static bool debugMode = false;

	public Texture2D cursorTexture;
	public Texture2D cursorMouseDownTexture;
	public Vector2 cursorHotpointOffset = Vector2.zero;

	public static InputManager main = null;
	private float mouseStateLastUpdatedTime;
	private MouseState mouseState;

	void Awake () {
		if (InputManager.main) {
			throw new Exception("You should only have one InputManager in the scene");
		}

		InputManager.main = this;
		UpdateMouseState();
	}

	void Start () {
		EventManager.AddEventListener("scene-intro-animation-start", () => {
			mouseState.CursorState = MouseCursorState.Hide;
			PauseMenu.main.defaultCursorState = MouseCursorState.Hide;
		});

		EventManager.AddEventListener("scene-intro-animation-complete", () => {
			mouseState.CursorState = MouseCursorState.GameCursor;
			PauseMenu.main.defaultCursorState = MouseCursorState.GameCursor;
		});
	}

	void OnGUI() {
		if (Cursor.main == null || mouseState.CursorState != MouseCursorState.GameCursor) {
			return;
		}

		Texture2D cursor = null;
		float cursorScreenX = Cursor.main.screenPosition.x * Camera.main.pixelWidth;
		float cursorScreenY = Cursor.main.screenPosition.y * Camera.main.pixelHeight;

		// The pressed texture is used while the button is down, falling back to the normal texture
		// when it is unset.
		if (CurrentMouseState.down && cursorMouseDownTexture != null) {
			cursor = cursorMouseDownTexture;
		} else if (cursorTexture != null) {
			cursor = cursorTexture;
		}

		if (cursor != null) {
			// GUI rectangles measure y from the top, so y is flipped: with pixelHeight 600 and a
			// screen fraction of 0.25, the top edge is 600 - 150 = 450, minus the hotpoint offset.
			GUI.DrawTexture(new Rect(cursorScreenX - cursorHotpointOffset.x, Camera.main.pixelHeight - cursorScreenY - cursorHotpointOffset.y, cursor.width, cursor.height), cursor);
		}
	}

	public MouseState CurrentMouseState {
		get {
			// Time.time is fixed within a frame, so later reads in the same frame skip the
			// refresh, and changes made by UnClickMouse last until the next frame.
			if (Time.time > mouseStateLastUpdatedTime) {
				UpdateMouseState();
			}

			return mouseState;
		}
	}

	// update the record of mouse state
	private void UpdateMouseState() {
		if (mouseState == null) {
			mouseState = new MouseState ();
			mouseState.position = Vector3.zero;
			// Assigning through the property rather than the field also applies the cursor
			// visibility, the lock and the Cursor.main state.
			mouseState.CursorState = MouseCursorState.GameCursor;
		}

		mouseStateLastUpdatedTime = Time.time;

		mouseState.justClicked = Input.GetMouseButtonDown(0);
		mouseState.justReleased = Input.GetMouseButtonUp(0);

		if (mouseState.justClicked) {
			mouseState.down = true;
		}

		if (mouseState.justReleased) {
			mouseState.down = false;
		}

		mouseState.position = Input.mousePosition;
	}

	public void UnClickMouse() {
		CurrentMouseState.down = false;
		CurrentMouseState.justClicked = false;
	}

	public IEnumerator OnApplicationFocus () {
		yield return new WaitForSeconds(0.1f);
		// After a short delay, regaining focus relocks the system cursor unless the system cursor
		// is the current mode.
		if (CurrentMouseState.CursorState != MouseCursorState.SystemCursor) {
			Screen.lockCursor = true;
		}
	}

}

public class CursorEvent {
	public string message;
	public Collider collider;

	public CursorEvent(Collider c, string m) {
		collider = c;
		message = m;
	}
}
