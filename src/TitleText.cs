/*
 * Shows a title card between scenes. The cursor is hidden either way. With titles enabled, the
 * heading and then the subheading from the global persistent state are each shown for pauseLength,
 * separated by gaps, before the stored scene loads; otherwise the scene loads at once.
 */
using UnityEngine;
using System.Collections;

public class TitleText : MonoBehaviour {
	public TextRenderer headingTextRenderer;
	public float pauseLength = 2f;
	
	GlobalPersistentState gps;

	// Use this for initialization
	void Start () {
		gps = GlobalPersistentState.Get();		
		
		headingTextRenderer.alignment = TextAlignment.Center;
		headingTextRenderer.anchor = TextAnchor.MiddleCenter;		
		
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
		
		if (gps.showTitles) {
			StartCoroutine(DisplayText());
		} else {
			LoadScene();
		}
	}
	
	IEnumerator DisplayText() {
		// With pauseLength 2, the sequence runs 1 + 2 + 1 + 2 + 2 = 8 seconds before the load.
		yield return new WaitForSeconds(pauseLength / 2f);
		
		headingTextRenderer.Parse(gps.headingText);		
		yield return new WaitForSeconds(pauseLength);
		
		headingTextRenderer.Clear();		
		yield return new WaitForSeconds(pauseLength / 2f);
		
		headingTextRenderer.Parse(gps.subHeadingText);		
		yield return new WaitForSeconds(pauseLength);
		
		headingTextRenderer.Clear();
		yield return new WaitForSeconds(pauseLength);	
		
		LoadScene();
	}
	
	void LoadScene() {
		Application.LoadLevel(gps.sceneNameToLoad);
	}
}
