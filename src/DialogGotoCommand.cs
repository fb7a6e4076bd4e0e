/*
 * Holds one goto jump read from a scene's XML element: the target scene name and an optional
 * condition, which stays null when the attribute is absent.
 */
using System.Xml;

public class DialogGotoCommand {
	public string sceneName;
	public string condition;
	
	public DialogGotoCommand(string sceneName) {
		this.sceneName = sceneName;
	}
	
	public static DialogGotoCommand FromXmlNode(XmlNode gotoNode) {
		DialogGotoCommand result = new DialogGotoCommand(
			gotoNode.Attributes["sceneName"].Value
		);
		
		if (gotoNode.Attributes["condition"] != null) result.condition = gotoNode.Attributes["condition"].Value;
		
		return result;
	}
}
