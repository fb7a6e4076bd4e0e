using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Single cursor that raycasts from the viewport each frame and queues hover, press, drag, release
/// and click messages for the colliders it touches.
/// </summary>
public class Cursor : MonoBehaviour {
    public static Cursor main;
    public bool screenSpace;
    // In screenspace, the cursor operates on a plane made by from normalized screen coordinates
    // The x and y dimensions are in [0, 1]. The z coordinate is the distance from the camera along
    // the +z-axis, in world units (ie. screenPosition.z == position.z).
    [HideInInspector]
    public Vector3 screenPosition;
    protected bool haveButton;
    protected Collider hoverCollider;
    protected Collider activeCollider;
    protected Queue<CursorEvent> events;
    protected int screenSpaceLockCount;

    // The cursor must be placed at the same distance from the camera
    // as the item we are trying to select. If we are not, then the cursor may
    // not visibly overlap the object even though our input is registering a
    // hit (or vice versa).
    public Vector3 position {
        get {
            return transform.position;
        }
        set {
            transform.position = value;
            screenPosition = Camera.main.WorldToViewportPoint(value);
        }
    }

    public void Awake () {
        // The first cursor to wake becomes main; later ones never replace it.
        if (!main) {
            main = this;
        }

        screenPosition = new Vector3(0.5f, 0.5f, 0);
        events = new Queue<CursorEvent>();
    }

    public void FixedUpdate () {
        // Messages are queued in LateUpdate and delivered here, so receivers hear about a frame's
        // input on a later physics step.
        while (events.Count > 0) {
            var cursorEvent = events.Dequeue();
            // Only process messages for target objects not yet destroyed
            if (cursorEvent.collider != null) {
                cursorEvent.collider.SendMessage(cursorEvent.message, SendMessageOptions.DontRequireReceiver);
            }
        }
    }

    public void LateUpdate () {
        // The pixel sizes are floats, so 1920 by 1080 gives 1.78 and the cursor moves alike on both axes.
        var screenAspect = Camera.main.pixelWidth / Camera.main.pixelHeight;

        // Compute new screen position
        Vector3 newScreenPosition;
        if (screenSpace) {
            newScreenPosition = screenPosition;
        }
        else {
            newScreenPosition = Camera.main.WorldToViewportPoint(transform.position);
        }
        
        if (GameSettings.main.invertMouse) {
            newScreenPosition.y -= Input.GetAxis("Mouse Y") * GameSettings.main.cursorSensitivity * screenAspect;
        } else {
            newScreenPosition.y += Input.GetAxis("Mouse Y") * GameSettings.main.cursorSensitivity * screenAspect;
        }
        newScreenPosition.x += Input.GetAxis("Mouse X") * GameSettings.main.cursorSensitivity;

        newScreenPosition.y = Mathf.Clamp01(newScreenPosition.y);
        newScreenPosition.x = Mathf.Clamp01(newScreenPosition.x);

        var ray = Camera.main.ViewportPointToRay(newScreenPosition);
        RaycastHit hit;

        // Layer mask -5 is every layer except layer 2, so colliders on that layer are ignored.
        if (Physics.Raycast(ray, out hit, Mathf.Infinity, -5)) {
            // We hit something
            transform.position = hit.point;

            if (!hoverCollider) {
                // We are hovering over something
                Dispatch(hit.collider, "OnCursorEnter");
            } else if (hoverCollider == hit.collider) {
                // We are continuing to hover over something
                Dispatch(hit.collider, "OnCursorOver");
            } else {
                // We switched from one collider to another without leaving the abstract collider
                Dispatch(hoverCollider, "OnCursorExit");
                Dispatch(hit.collider, "OnCursorEnter");
            }

            hoverCollider = hit.collider;
        } else {
            // The cursor is no longer over anything
            // Keep it at a constant distance from the camera
            transform.position = ray.origin + ray.direction * Vector3.Distance(ray.origin, transform.position);

            if (hoverCollider) {
                Dispatch(hoverCollider, "OnCursorExit");
            }
            hoverCollider = null;
        }

        var down = InputManager.main.CurrentMouseState.down;

        // haveButton is last frame's button state, so a press starts only on an up-to-down
        // transition.
        if (activeCollider && haveButton) {
            if (down) {
                // The button is currently down
                // Drag
                Dispatch(activeCollider, "OnCursorDrag");
            } else {
                // The button transitioned from initially down to just up
                Dispatch(activeCollider, "OnCursorUp");
                // Check for "click"
                if (activeCollider == hoverCollider) {
                    // The button went down and up (click)
                    Dispatch(activeCollider, "OnCursorUpAsButton");
                }
                activeCollider = null;
            }
        } else if (hoverCollider && down && !haveButton) {
            // The button transitioned from up to down
            // We are hovering over something
            activeCollider = hoverCollider;
            Dispatch(activeCollider, "OnCursorDown");
        }

        // Remember whether the button was up or down on the last frame
        haveButton = down;
        screenPosition = newScreenPosition;
    }


    public void Dispatch (Collider collider, string message) {
        events.Enqueue(new CursorEvent(collider, message));
    }

    /// <summary>
    /// Calls nest: screen space stays on until each enter is matched by an exit.
    /// </summary>
    public void EnterScreenSpace () {
        screenSpaceLockCount++;
        UpdateScreenSpaceSetting();
    }

    public void ExitScreenSpace () {
        screenSpaceLockCount--;
        UpdateScreenSpaceSetting();
    }

    protected void UpdateScreenSpaceSetting () {
		if (screenSpaceLockCount > 0) {
			screenSpace = true;
		}
		else {
			screenSpace = false;
		}

		// Extra exits floor the count at zero, so the next enter turns screen space back on.
		if (screenSpaceLockCount < 0) {
			screenSpaceLockCount = 0;
		}
    }
}
