/*
 * Lays out a popup made of a box, glow and triangle around this object's screen position. Update
 * first fades visibility; placement, sizes and cursor following are computed only while the box is
 * shown. The optional GUITrigger's extents and offset mirror the box.
 */
using UnityEngine;

//searches for the modal components, and creates dimensions

public class Modal : MonoBehaviour {
	public ModalPlacement placement;
	public Vector2 boxSize = Vector2.one; //full size of the box
	public float triangleSize = 1.0f;
	public bool autoPlacement;
	public float padding;
	
	protected GUIMesh box;
	protected GUIMesh glow;
	protected GUIMesh triangle;
	protected GUITrigger trigger;
	
	[HideInInspector]
	public bool visible;
	[HideInInspector]
	public float alpha;
	protected float alphaActual;
	protected float alphaTarget;
	protected bool haveCursor;
	
	protected Vector3 lastPosition = Vector3.zero;
	
	public virtual void Awake () {	
		// Assumes child objects named Box, Glow and Triangle, each with a GUIMesh.
		box = transform.Find("Box").GetComponent<GUIMesh>();
		glow = transform.Find("Glow").GetComponent<GUIMesh>();
		triangle = transform.Find("Triangle").GetComponent<GUIMesh>();
		trigger = GetComponent<GUITrigger>();
	}
	
	public virtual void Start () {
		box.renderer.enabled = false;
		glow.renderer.enabled = false;
		triangle.renderer.enabled = false;
		
		if (trigger) {
			// The trigger works in world space with aspect-ratio correction, matching the
			// placement math.
			trigger.screenSpace = false;
			trigger.correctAspectRatio = true;
		}
	}
	
	public virtual void Update () {		
		UpdateVisibility();
		
		if (box.renderer.enabled) {
			UpdatePlacement();
			UpdateDimensions();
			UpdateCursor();
		}
	}
	
	public virtual void UpdatePlacement () {		
		if (autoPlacement) {
			// Example: boxSize.x 0.2, padding 0.05 and a ratio of 0.5625 give a half-width of
			// 0.16875. At viewport x 0.5 this fits inside 0..1.
			float aspectRatio = Camera.main.pixelHeight / Camera.main.pixelWidth;
			//viewport coordinates
			Vector3 position = Camera.main.WorldToViewportPoint(transform.position);
			
			Vector2 halfDimensions;
			halfDimensions.x = (boxSize.x + padding * 2) * aspectRatio;
			// With triangleSize 0.05, boxSize.y 0.1 and padding 0.05 the needed height is 0.25, so
			// an anchor at viewport y 0.8 (0.8 + 0.25 >= 1) flips the box Below.
			halfDimensions.y = triangleSize + boxSize.y + padding * 2;
			
			if (position.x - halfDimensions.x > 0 && position.x + halfDimensions.x < 1) {
				if (position.y + halfDimensions.y < 1)
					placement = ModalPlacement.Above;
				else
					placement = ModalPlacement.Below;
			}
			else {
				// If the box does not fit horizontally, it goes Above whatever the vertical room.
				placement = ModalPlacement.Above;
			}
		}
	}
	
	public virtual void UpdateDimensions () {
		Vector2 direction = Vector2.zero;
		switch (placement) {
		case ModalPlacement.Above:
			direction = Vector2.up;
			break;
		case ModalPlacement.Below:
			direction = -Vector2.up;
			break;
		case ModalPlacement.Right:
			direction = Vector2.right;
			break;
		case ModalPlacement.Left:
			direction = -Vector2.right;
			break;
		}
		
		Vector3 scale;
		scale = box.transform.localScale;
		// The box's local scale acts as a half-size. Example: boxSize (0.4, 0.2) with padding 0.05
		// gives a scale of (0.25, 0.15).
		scale.x = (boxSize.x / 2) + padding;
		scale.y = (boxSize.y / 2) + padding;
		box.transform.localScale = scale;
					
		box.screenOffset.x = scale.x * direction.x;
		box.screenOffset.y = scale.y * direction.y;
		// The box centre moves out by its own half-size plus triangleSize, so the triangle sits
		// between the anchor and the box. For Above with triangleSize 0.1 this gives an offset of
		// (0, 0.25).
		box.screenOffset += direction * triangleSize;
		
		// The glow is square, twice the box's half-width on every axis, and is pushed out only
		// half the triangle length.
		glow.transform.localScale = new Vector3 (scale.x * 2, scale.x * 2, scale.x * 2);
		glow.screenOffset.x = scale.x * direction.x;
		glow.screenOffset.y = scale.y * direction.y;
		glow.screenOffset += direction * (triangleSize / 2);
		
		Vector3 triangleScale = triangle.transform.localScale;
		triangleScale.x = triangleSize;
		triangleScale.y = triangleSize;
		triangle.transform.localScale = triangleScale;
		Vector3 angles = triangle.transform.localEulerAngles;
		// Vector2.Angle is unsigned (0 to 180), so a rightward direction is negated to -90 to
		// rotate the other way. Left gives 90 and Below gives 180.
		angles.z = Vector2.Angle(Vector2.up, direction);
		if (direction.x > 0)
			angles.z *= -1;
		triangle.transform.localEulerAngles = angles;
		
		if (trigger) {
			trigger.extents.x = scale.x;
			trigger.extents.y = scale.y;
			
			trigger.offset.x = scale.x * direction.x;
			trigger.offset.y = scale.y * direction.y;
			trigger.offset += direction * triangleSize;
		}
	}
	
	public virtual void UpdateVisibility () {		
		if (visible)
			alphaTarget = 1;
		else
			alphaTarget = 0;
			
		if (trigger)
			trigger.enabled = visible;
			
		// A settled fade returns early, so the materials and messages are left alone until visible
		// changes.
		if (alphaActual == 0 && alphaTarget == 0)
			return;
		if (alphaActual == 1 && alphaTarget == 1)
			return;
		
		// At a rate of 4 per second a full fade takes 0.25 s, and the linear progress is eased
		// before it is written to the materials.
		alphaActual = Mathf.MoveTowards(alphaActual, alphaTarget, Time.deltaTime * 4);
		alpha = Lerp.EaseInOut(0.0f, 1.0f, alphaActual, 0.0f, 1.0f);
		
		box.renderer.material.SetFloat("_Alpha", alpha);
		glow.renderer.material.SetFloat("_Albedo", alpha);
		triangle.renderer.material.SetFloat("_Alpha", alpha);
		
		// Reaching 0 hides everything and sends OnModalHidden once. On every other fading frame
		// the parts are enabled and OnModalVisible is sent.
		if (alphaActual == 0) {
			box.renderer.enabled = false;
			glow.renderer.enabled = false;
			triangle.renderer.enabled = false;
			
			if (trigger)
				trigger.enabled = false;
				
			SendMessage("OnModalHidden", SendMessageOptions.DontRequireReceiver);
		}
		else {
			box.renderer.enabled = true;
			glow.renderer.enabled = true;
			triangle.renderer.enabled = true;
			
			if (trigger)
				trigger.enabled = true;
				
			SendMessage("OnModalVisible", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	//causes the cursor to behave as if it's managing the modal
	public virtual void UpdateCursor () {
		if (!haveCursor)
			return;
		
		Vector3 worldPosition = Camera.main.WorldToViewportPoint(transform.position);
		// The cursor is shifted by the anchor's viewport movement since the last frame, so it
		// follows the modal on screen.
		Cursor.main.screenPosition += worldPosition - lastPosition;
		lastPosition = worldPosition;
	}
	
	public virtual Vector2 screenOffset {
		get {
			switch (placement) {
			case ModalPlacement.Above:
				// Above gives triangleSize + boxSize.y / 2 + padding, which equals the box's
				// screenOffset computed in UpdateDimensions.
				return new Vector2(0, triangleSize + (boxSize.y / 2) + padding);
			case ModalPlacement.Below:
				return new Vector2(0, -(triangleSize + (boxSize.y / 2) + padding));
			case ModalPlacement.Right:
				return new Vector2(triangleSize + (boxSize.x / 2) + padding, 0);
			case ModalPlacement.Left:
				return new Vector2(-(triangleSize + (boxSize.x / 2) + padding), 0);
			default:
				return Vector2.zero;
			}
		}
	}
	
	public virtual void OnCursorEnter () {
		if (!Cursor.main)
			return;
		if (!visible)
			return;
		
		// Hover is ignored while hidden. lastPosition is seeded here so the first UpdateCursor
		// delta starts from zero.
		haveCursor = true;
		Cursor.main.EnterScreenSpace();
		
		lastPosition = Camera.main.WorldToViewportPoint(transform.position);
	}
	
	public virtual void OnCursorExit () {
		if (!Cursor.main)
			return;
		
		haveCursor = false;
		Cursor.main.ExitScreenSpace();
	}
	
	public virtual void OnEnable () {
		// Re-enabling the component restores the parts only if the modal should be visible.
		if (visible) {
			box.renderer.enabled = true;
			glow.renderer.enabled = true;
			triangle.renderer.enabled = true;
			
			if (trigger)
				trigger.enabled = true;
		}
	}
	
	public virtual void OnDisable () {
		if (box)
			box.renderer.enabled = false;
		if (glow)
			glow.renderer.enabled = false;
		if (triangle)
			triangle.renderer.enabled = false;
		
		if (trigger)
			trigger.enabled = false;
	}
}
