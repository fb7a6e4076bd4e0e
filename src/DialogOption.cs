/*
 * Models one player choice in a scene, either read from an option element, where a goto target is
 * required, or built in code with a click action that DialogUI runs instead of the normal
 * selection callback. Optional attributes stay null when absent, and the manager and UI test them
 * against null to choose behaviour.
 */
using System;
using System.Xml;

public class DialogOption {
	public string text;
	public string insertedText;
	public string gotoSceneName;
	public string speakerName;
	public string condition;
	public string eventName;
	public Action clickAction;
	
	public DialogOption(string text, string gotoSceneName) {
		this.text = text;
		this.gotoSceneName = gotoSceneName;
	}
	
	public DialogOption(string text, Action clickAction) {
		this.text = text;
		this.clickAction = clickAction;
	}
	
	public static DialogOption FromXmlNode(XmlNode dialogOptionNode) {
		if (dialogOptionNode.Attributes["goto"] == null) {
			// The message includes the option text so the element missing its goto can be found.
			throw new Exception ("Option '" + dialogOptionNode.InnerText + "' missing 'goto' attribute.");
		}
	
		DialogOption result = new DialogOption(
			dialogOptionNode.InnerText,
			dialogOptionNode.Attributes["goto"].Value
		);
		
		if (dialogOptionNode.Attributes["condition"] != null) result.condition = dialogOptionNode.Attributes["condition"].Value;
		if (dialogOptionNode.Attributes["speaker"] != null) result.speakerName = dialogOptionNode.Attributes["speaker"].Value;
		if (dialogOptionNode.Attributes["insertedText"] != null) result.insertedText = dialogOptionNode.Attributes["insertedText"].Value;
		if (dialogOptionNode.Attributes["event"] != null) result.eventName = dialogOptionNode.Attributes["event"].Value;
		
		return result;
	}
}
