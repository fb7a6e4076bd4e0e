/*
 * Scrolls the texture horizontally every frame, its U offset falling by timeScale per second.
 */
using UnityEngine;

public class ElkhornValleyIntroMist : MonoBehaviour
{
	public float timeScale;

	public void Update ()
	{
		renderer.material.mainTextureOffset = new Vector2 (-Time.time * timeScale, 0);
	}
}
