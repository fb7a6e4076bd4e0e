/*
 * Places the DialogBox on this object 2.5 units above the object named Conway, and copies the
 * width and height fields onto it.
 */
using UnityEngine;

public class DialogBoxTest : MonoBehaviour {
	
	public float height = 0.1f;
	public float width = 0.2f;
	
	private DialogBox gdb;
	
	void Start() {
		gdb = GetComponent<DialogBox>();
		
		GameObject conway = GameObject.Find("Conway");
		gdb.SetPositionFromWorld(conway.transform.position + new Vector3(0, 2.5f, 0)); 
		gdb.Width = width;
		gdb.Height = height;
	}
	
	/// <summary>
	/// Reapplying the fields every frame makes inspector edits show up while playing.
	/// </summary>
	void Update() {
		gdb.Width = width;
		gdb.Height = height;
	}
}
