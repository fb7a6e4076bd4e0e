/*
 * Represents one line of a scene, read from a line element: an optional speaker, the body taken
 * from the element's inner text, an optional condition and a pause flag.
 */
using System.Xml;

public class DialogLine {
	public string speakerName;
	public string body;
	public string condition;
	public bool pause = true;
	
	public DialogLine(string speakerName, string body, string condition, bool pause) {
		this.speakerName = speakerName;
		this.body = body;
		this.condition = condition;
		this.pause = pause;
	}
	
	public static DialogLine FromXmlNode(XmlNode lineNode) {
		string speakerName = null;
		// The condition defaults to an empty string here, not null as for goto and option
		// conditions.
		string condition = string.Empty;
		bool pause = true;
		
		if (lineNode.Attributes["speaker"] != null) speakerName = lineNode.Attributes["speaker"].Value;
		if (lineNode.Attributes["condition"] != null) condition = lineNode.Attributes["condition"].Value;
		// Only the exact value "false" turns pausing off; any other value, such as "False" or
		// "no", keeps the default of true.
		if (lineNode.Attributes["pause"] != null && lineNode.Attributes["pause"].Value == "false") pause = false;
		
		return new DialogLine (speakerName, lineNode.InnerText, condition, pause);
	}
}
