/*
 * Each LateUpdate sets the GUIText material's alpha from two-sample noise (0.75 and 1), read at
 * sixteen times the elapsed time, which makes the text flicker.
 */
using UnityEngine;

public class GUITextFlicker : MonoBehaviour
{
  protected Noise1 noise;

  public void Start()
  {
    noise = new Noise1(2);
    noise.samples[0] = 0.75f;
    noise.samples[1] = 1f;
  }

  public void LateUpdate()
  {
    Color c = guiText.material.GetColor("_Color");
    c.a = noise.Linear( Time.time * 16f );
    guiText.material.SetColor( "_Color", c );
  }
}
