/*
 * Swings the body and lines by the same angles. The swing amplitude eases toward maxSwing while
 * the tram light is off and toward minSwing while it is on. The smoothing time is 2 seconds going
 * dark and 10 seconds going light.
 */
using UnityEngine;

public class ElkhornMineMandolin : MonoBehaviour
{
	public float speed;
	public float minSwing;
	public float maxSwing;

	public Transform body;
	public Transform lines;
	public ElkhornMineTramLight tramLight;

	[HideInInspector]
	public float intensityDamped;
	[HideInInspector]
	public float intensityVelocity;
	
	public void Update()
	{
		intensityDamped = Mathf.SmoothDamp(intensityDamped, tramLight.lightEnabled ? 0 : 1, ref intensityVelocity, tramLight.lightEnabled ? 10f : 2f);

		Vector3 euler;
		float swing = Mathf.Lerp(minSwing, maxSwing, intensityDamped);

		// The x tilt is a quarter of the y tilt, which traces an ellipse. With swing 8, x ranges
		// about ±2 degrees and y about ±8.
		euler = new Vector3(Mathf.Cos(Time.time * speed) * swing * .25f, Mathf.Sin(Time.time * speed) * swing, 0);
		body.localEulerAngles = euler;
		lines.localEulerAngles = euler;
	}
}
