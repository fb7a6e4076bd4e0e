/*
 * Wraps a named event from a triggerEvent element and fires it through EventManager each time Run
 * is called.
 */
using System.Xml;

public class DialogTriggerEventCommand {
	public string eventName;
	
	public DialogTriggerEventCommand(string eventName) {
		this.eventName = eventName;
	}
	
	public void Run() {
		EventManager.TriggerEvent(eventName);
	}
	
	public static DialogTriggerEventCommand FromXmlNode (XmlNode triggerEventNode) {
		return new DialogTriggerEventCommand(triggerEventNode.Attributes["name"].Value);
	}
}
