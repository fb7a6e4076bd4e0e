/*
 * On start, hides the whole object unless the game state condition holds, otherwise makes its
 * CharacterManager follow the target; later enables and disables resume or clear that follow.
 */
using UnityEngine;

public class CharacterCompanion : MonoBehaviour
{
	public string		condition;
	public CharacterManager	target;
	
	[HideInInspector]
	public CharacterManager	manager;
	
	public void Start()
	{
		manager = GetComponent<CharacterManager>();
		if (!GameStateManager.main.CheckCondition(condition, true))
		{
			gameObject.SetActiveRecursively(false);
		}
		else
		{
			manager.Follow(target);
		}
	}
	public void OnEnable()
	{
		// Unity runs OnEnable before Start, so manager is still null then and Start sets up the
		// first follow itself.
		if (manager != null && target != null)
		{
			manager.Follow(target);
		}
	}
	public void OnDisable()
	{
		if (manager != null && target != null)
		{
			manager.ClearFollow();
		}
	}
}
