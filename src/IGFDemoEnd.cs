/*
 * Shows three end-of-demo messages one after another, then quits the application.
 */
using UnityEngine;
using System.Collections;

public class IGFDemoEnd : MonoBehaviour {
	
	public TextRenderer headingTextRenderer;
	
	private void Start () {
		headingTextRenderer.alignment = TextAlignment.Center;
		headingTextRenderer.anchor = TextAnchor.MiddleCenter;
		StartCoroutine(DisplayText());
	}
	
	/// <summary>
	/// Each message stays up for its wait, then the screen is blank for one second (two before
	/// quitting); the whole run takes 18 seconds: 5+1+4+1+5+2.
	/// </summary>
	private IEnumerator DisplayText() {
		headingTextRenderer.Parse("THIS IS THE\nEND OF\nTHE DEMO");
		yield return new WaitForSeconds(5f);
		headingTextRenderer.Clear();
		yield return new WaitForSeconds(1f);
		headingTextRenderer.Parse("THANK YOU\nFOR PLAYING");
		yield return new WaitForSeconds(4f);
		headingTextRenderer.Clear();
		yield return new WaitForSeconds(1f);
		headingTextRenderer.Parse("ACT I:\nDECEMBER 2012");
		yield return new WaitForSeconds(5f);
        headingTextRenderer.Clear();
		yield return new WaitForSeconds(2f);
		Application.Quit();
	}
}
