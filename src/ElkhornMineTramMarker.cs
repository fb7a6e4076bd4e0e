using UnityEngine;

/// <summary>
/// Marks where the tram is headed: Lift hides it while a new target is dragged out, and Drop sets
/// it on the target, facing back toward the tram. A target where the tram stands places nothing.
/// </summary>
public class ElkhornMineTramMarker : MonoBehaviour
{
	public void Awake()
	{
		// Hidden until the first drop.
		Show(false);
	}

	public void Lift()
	{
		Show(false);
	}

	public void Drop(Vector3 tramPosition, Vector3 tramTarget)
	{
		Vector3 path = -(tramTarget - tramPosition).normalized;
		path.y = 0;

		if(path.magnitude > 0)
		{
			transform.forward = path;
			transform.position = tramTarget;
			Show(true);
		}
	}

	protected void Show(bool visible)
	{
		foreach(Renderer r in GetComponentsInChildren<Renderer>())
		{
			r.enabled = visible;
		}
	}
}
