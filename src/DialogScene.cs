/*
 * Holds one parsed scene: its lines, player options, and the goto, setGameVar and triggerEvent
 * commands found as direct child elements, plus optional nextScene and endText attributes.
 * DialogManager calls GetGotoScene, SetGameVars and TriggerEvents in that order when the scene
 * loads, then shows lines and options. All lists are created in the constructor, so they are never
 * null.
 */
using System.Xml;
using System.Collections.Generic;

class DialogScene {
	public string name;
	public string nextScene;
	public string endText;
	public List<DialogOption> options;
	public List<DialogGotoCommand> gotoCommands;
	public List<DialogSetGameVarCommand> setGameVarCommands;
	public List<DialogTriggerEventCommand> triggerEventCommands;
	public List<DialogLine> lines;
	
	public DialogScene (string name) {
		this.name = name;
		this.options = new List<DialogOption> ();
		this.gotoCommands = new List<DialogGotoCommand> ();
		this.setGameVarCommands = new List<DialogSetGameVarCommand> ();
		this.triggerEventCommands = new List<DialogTriggerEventCommand> ();
		this.lines = new List<DialogLine> ();
	}
	
	public void SetGameVars () {
		foreach (DialogSetGameVarCommand command in setGameVarCommands) {
			command.Run();
		}
	}
	
	public void TriggerEvents () {
		foreach (DialogTriggerEventCommand command in triggerEventCommands) {
			command.Run();
		}
	}
	
	/// <summary>
	/// First match wins in document order: an unconditional goto returns at once, so later gotos
	/// are never considered, and a conditional goto is skipped when its condition fails. Returns
	/// null when none applies.
	/// </summary>
	public string GetGotoScene () {
		foreach (DialogGotoCommand gotoGommand in gotoCommands) {
			if (gotoGommand.condition != null) {
				// Conditional command
				if (GameStateManager.main.CheckCondition(gotoGommand.condition)) {
					return gotoGommand.sceneName;
				}
			} else {
				// Unconditional command
				return gotoGommand.sceneName;
			}
		}
		
		return null;
	}
	
	public static DialogScene FromXmlNode (XmlNode sceneNode) {
		// A missing name attribute throws a NullReferenceException here.
		DialogScene result = new DialogScene(sceneNode.Attributes["name"].Value);
		
		if (sceneNode.Attributes["nextScene"] != null) result.nextScene = sceneNode.Attributes["nextScene"].Value;
		if (sceneNode.Attributes["endText"] != null) {
			result.endText = sceneNode.Attributes["endText"].Value;
		} else {
			// Scenes without endText get the default end-button text.
			result.endText = DialogManager.DEFAULT_END_BUTTON_TEXT;
		}
		
		// Get all the options in this scene
		foreach (XmlNode optionNode in sceneNode.SelectNodes("option")) {
			result.options.Add(DialogOption.FromXmlNode(optionNode));
		}
		
		// Get all the goto commands in this scene
		foreach (XmlNode gotoNode in sceneNode.SelectNodes("goto")) {
			result.gotoCommands.Add(DialogGotoCommand.FromXmlNode(gotoNode));
		}
		
		// Get all the set game var commands in this scene
		foreach (XmlNode setGameVarNode in sceneNode.SelectNodes("setGameVar")) {
			// Each variable name is passed to ValidateGameVar while parsing, before the command is
			// built.
			result.setGameVarCommands.Add(DialogSetGameVarCommand.FromXmlNode(setGameVarNode));
		}
		
		// Get all the trigger event commands in this scene
		foreach (XmlNode triggerEventNode in sceneNode.SelectNodes("triggerEvent")) {
			result.triggerEventCommands.Add(DialogTriggerEventCommand.FromXmlNode(triggerEventNode));
		}
		
		// Get all the dialog lines in this scene
		foreach (XmlNode lineNode in sceneNode.SelectNodes("line")) {
			result.lines.Add(DialogLine.FromXmlNode(lineNode));
		}
		
		return result;
	}
}
