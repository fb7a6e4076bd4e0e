/*
 * Shows or hides a target while the main camera is inside this trigger. In INVISIBLE mode the
 * target starts hidden and appears only while the camera is inside. In the other mode it is hidden
 * while the camera is inside.
 */
using UnityEngine;

public class ElkhornMineCull : MonoBehaviour
{
	public GameObject target;
	public ElkhornMineCullMode mode;

	public void Start()
	{
		if(mode == ElkhornMineCullMode.INVISIBLE)
		{
			target.SetActiveRecursively(false);
		}
	}	

	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "MainCamera")
		{
			bool visible = mode == ElkhornMineCullMode.INVISIBLE ? true : false;
			target.SetActiveRecursively(visible);
		}
	}

	public void OnTriggerExit(Collider other)
	{
		if(other.tag == "MainCamera")
		{
			bool visible = mode == ElkhornMineCullMode.INVISIBLE ? true : false;
			target.SetActiveRecursively(!visible);
		}
	}
}
