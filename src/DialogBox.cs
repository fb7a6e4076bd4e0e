using UnityEngine;
using System.Collections;

/// <summary>
/// The box drawn behind the conversation text. Its place and size are in viewport units: it hangs
/// its bottom edge on the focal point, centred on it, and grows upward as it gets taller.
/// </summary>
public class DialogBox : MonoBehaviour {
	/// <summary>
	/// Seconds that AnimateFadeIn and AnimateFadeOut take.
	/// </summary>
	public static float dialogBoxFadeTime = 0.25f;
	
	private Texture2D boxTexture;
	private Color boxColor = new Color(0f, 0f, 0f, 0.75f);
	
	private float left;
	private float bottom;
	private float width;
	private float height;
	private float alpha = 0f;
	
	public float Left {
		get { return left; }
	}
	
	public float Top {
		get { return bottom + height; }
	}
	
	/// <summary>
	/// Changing the width keeps the box centred where it was.
	/// </summary>
	public float Width {
		get { return width; }
		set {
			left += (width - value) / 2f;
			width = value;
		}
	}
	
	public float Height {
		get { return height; }
		set { height = value; }
	}
	
	/// <summary>
	/// Centres the box on the point's viewport x, with its bottom edge at the point's viewport y.
	/// </summary>
	private void Awake () {
		boxTexture = (Texture2D)Resources.Load("Black", typeof(Texture2D));
	}
	
	public void SetPositionFromWorld (Vector3 worldPosition) {
		Vector3 viewportPosition = Camera.main.WorldToViewportPoint(worldPosition);
		left = viewportPosition.x - width / 2f;
		bottom = viewportPosition.y;
	}
	
	public void Hide () {
		StopAllFades();
		alpha = 0f;
	}
	
	public IEnumerator AnimateFadeIn (float fadeTime) {
		return AnimateFade(1f, fadeTime);
	}
	
	public IEnumerator AnimateFadeOut (float fadeTime) {
		return AnimateFade(0f, fadeTime);
	}
	
	private int fadeId = 0;
	
	private void StopAllFades () {
		fadeId++;
	}
	
	/// <summary>
	/// A later fade or Hide takes over from an earlier one that is still running.
	/// </summary>
	private IEnumerator AnimateFade (float targetAlpha, float fadeTime) {
		StopAllFades();
		int id = fadeId;
		float startAlpha = alpha;
		float time = 0f;
		while (time < fadeTime && id == fadeId) {
			alpha = Mathf.Lerp(startAlpha, targetAlpha, time / fadeTime);
			yield return null;
			time += Time.deltaTime;
		}
		if (id == fadeId) {
			alpha = targetAlpha;
		}
	}
	
	private void OnGUI () {
		if (alpha <= 0f || boxTexture == null) {
			return;
		}
		// Viewport y runs up from the bottom, GUI y down from the top.
		float screenWidth = Camera.main.pixelWidth;
		float screenHeight = Camera.main.pixelHeight;
		Color previousColor = GUI.color;
		GUI.color = new Color(boxColor.r, boxColor.g, boxColor.b, boxColor.a * alpha);
		GUI.DrawTexture(new Rect(left * screenWidth, (1f - Top) * screenHeight, width * screenWidth, height * screenHeight), boxTexture);
		GUI.color = previousColor;
	}
}
