/*
 * Each LateUpdate overwrites local x with two-sample noise (0 and 1), read at sixteen times the
 * elapsed time and scaled by 0.001, giving a slight horizontal jitter.
 */
using UnityEngine;

public class GUITextSignal : MonoBehaviour
{
  protected Noise1 noise;

  public void Start()
  {
    noise = new Noise1(2);
    noise.samples[0] = 0f;
    noise.samples[1] = 1f;
  }

  public void LateUpdate()
  {
    Vector3 pos = transform.localPosition;
    pos.x = noise.Linear(Time.time * 16f) * 0.001f;
    transform.localPosition = pos;
  }
}
