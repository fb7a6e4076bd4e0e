/*
 * Scrolls the material's texture sideways over time, at a speed set by timeScale.
 */
using UnityEngine;

public class ElkhornValleyOutroMist: MonoBehaviour {
	/*
	 * Public members
	 */
	public float timeScale;
	
	/*
	 * Unity methods
	 */
	public void Update() {
		renderer.material.mainTextureOffset = new Vector2(-Time.time * timeScale, 0.0f);
	}
}
