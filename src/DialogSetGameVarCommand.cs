/*
 * Stores a variable name and value from a setGameVar element and applies them through
 * GameStateManager each time the scene loads; the name is validated while parsing, before the
 * command exists.
 */
using System.Xml;

public class DialogSetGameVarCommand {
	public string variableName;
	public string value;
	
	public DialogSetGameVarCommand(string variableName, string value) {
		this.variableName = variableName;
		this.value = value;
	}
	
	public void Run() {
		GameStateManager.main.SetGameVar(variableName, value, true);
	}
	
	public static DialogSetGameVarCommand FromXmlNode(XmlNode setGameVarNode) {
		GameStateManager.main.ValidateGameVar(setGameVarNode.Attributes["name"].Value);
		
		return new DialogSetGameVarCommand(setGameVarNode.Attributes["name"].Value, setGameVarNode.Attributes["value"].Value);
	}
}
