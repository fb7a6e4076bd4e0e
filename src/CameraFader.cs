/*
 * OnGUI covers the screen with the black texture at the current alpha. FadeIn holds full black for
 * duration seconds and then clears it at once; FadeOut sets full black and yields one frame.
 */
using UnityEngine;
using System.Collections;

public class CameraFader : MonoBehaviour {
	public Texture2D blackTexture;
	
	private float alpha;
	
	private void OnGUI() {
		GUI.color = new Color(0, 0, 0, alpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
	}
	
	public IEnumerator FadeIn(float duration) {
		alpha = 1;
		float timePassed = 0;
		while(timePassed < duration) {
			timePassed += Time.deltaTime;
			yield return null;
		}
		alpha = 0;
		yield return null;
	}
	
	public IEnumerator FadeOut(float duration) {
		alpha = 1;
		yield return null;
	}
}
