/*
 * Holds one serializable pair of name and value strings, both starting empty.
 */
using System.Xml.Serialization;

[System.Serializable]
public class DeveloperConsoleAlias {
	public string aliasName = string.Empty;
	public string aliasValue = string.Empty;
}
