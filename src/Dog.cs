/*
 * Registers the first started Dog as the static main, clearing it on destroy, and loops every
 * animation at speed 2.4.
 */
using UnityEngine;

public class Dog : MonoBehaviour
{
	public static Dog main;
	
	[HideInInspector]
	public NavMeshAgent	agent;
	
	public void Start()
	{
		if (!main)
		{
			main = this;
		}
		agent = GetComponent<NavMeshAgent>();
		foreach (AnimationState a in animation)
		{
			a.speed = 2.4f;
			a.wrapMode = WrapMode.Loop;
		}
	}
	public void OnDestroy()
	{
		if (main == this)
		{
			main = null;
		}
	}
}
