/*
 * Registers a console alias on the DeveloperConsole attached to the same object.
 */
using UnityEngine;

public class InteractionTestConsoleShortcuts : MonoBehaviour {
	protected DeveloperConsole console;
	
	public void Awake() {
		// A DeveloperConsole must be on this object, because AddAlias writes to console.aliasList
		// without checking it.
		console = GetComponent<DeveloperConsole>();
		
		AddAlias("MoveShannonToTarget", "InteractionTest.InteractionTest.MoveShannonToTarget");
	}
	
	private void AddAlias(string aliasName, string aliasValue) {
		DeveloperConsoleAlias alias = new DeveloperConsoleAlias();
		alias.aliasName = aliasName;
		alias.aliasValue = aliasValue;
		console.aliasList.Add(alias);
	}
	
}
