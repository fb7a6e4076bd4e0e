/*
 * Registers developer-console aliases so that short names such as SkipToArch invoke
 * ElkhornMinePortal methods by their dotted path.
 */
using UnityEngine;

public class ElkhornMinePortalConsoleShortcuts : MonoBehaviour {
	protected DeveloperConsole console;
	
	public void Awake() {
		// Needs a DeveloperConsole on the same object. Without one, GetComponent returns null and
		// AddAlias cannot add to its list.
		console = GetComponent<DeveloperConsole>();
		
		AddAlias("SkipToArch", "ElkhornMinePortal.ElkhornMinePortal.SkipToArch");
		AddAlias("CellphoneOn", "ElkhornMinePortal.ElkhornMinePortal.ShannonCellphoneOn");
		AddAlias("CellphoneOff", "ElkhornMinePortal.ElkhornMinePortal.ShannonCellphoneOff");
		
		AddAlias("TurnOffLights", "ElkhornMinePortal.ElkhornMinePortal.OnShannonTurnOffLights");
	}
	
	private void AddAlias(string aliasName, string aliasValue) {
		DeveloperConsoleAlias alias = new DeveloperConsoleAlias();
		
		alias.aliasName = aliasName;
		alias.aliasValue = aliasValue;
		
		console.aliasList.Add(alias);
	}
}
