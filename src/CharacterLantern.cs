using UnityEngine;

/// <summary>
/// A character's lantern. Scripts such as ElkhornMinePortalLights set its intensity and color each
/// frame; lampLight, the lantern's Light, follows them.
/// </summary>
public class CharacterLantern : MonoBehaviour
{
	public float intensity = 1;
	public Color color = new Color(1, 1, 1, 1);
	public Light lampLight;

	public void LateUpdate()
	{
		lampLight.intensity = intensity;
		lampLight.color = color;
	}
}
