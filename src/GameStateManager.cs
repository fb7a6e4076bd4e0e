/*
 * Holds the game's named variables, saves them to an XML file, and evaluates condition strings
 * against them. GameStateManager is the scene singleton that owns the variable dictionary, keyed
 * as "act:name". Its Awake calls SaveGame.LoadOrCreateSaveGame, whose constructor rebuilds that
 * dictionary from the definitions XML before any saved values are read over it. The resulting
 * SaveGame is kept on GlobalPersistentState, a lazily created object that survives scene loads,
 * and Save writes through it. GetGameVar, SetGameVar and ValidateGameVar accept unqualified names,
 * which get CURRENT_ACT as a prefix.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Xml;
using System.IO;

/// <summary>
/// Holds one variable's value as the raw string from XML, and typed views parse it on each call.
/// defaultValue keeps the value that ResetGameVarToDefault restores.
/// </summary>
public class GameVariable {
    public string stringValue;
    public string defaultValue;

    public GameVariable(){}

    public void SetValueFromString(string stringValue) {
        this.stringValue = stringValue;
    }

    /// <summary>
    /// This is a case-sensitive exact match: only "true" yields true, so "True", "1" or a null
    /// value all read as false.
    /// </summary>
    public bool ToBoolean() {
        return stringValue == "true";
    }

    /// <summary>
    /// Throws FormatException for non-numeric text such as "abc"; a null value converts to 0.
    /// </summary>
    public int ToInteger() {
        return System.Convert.ToInt32(stringValue);
    }

    public override string ToString() {
        return stringValue;
    }
}

public class GameStateManager : MonoBehaviour {

    /// <summary>
    /// Set in Awake; SaveGame and the other classes reach the variables only through this static.
    /// </summary>
    public static GameStateManager main;
    public TextAsset gameVariablesXmlFile;
    public Dictionary<string, GameVariable> gameVariables;
    public Dictionary<string, string> sceneNameMap;
    /// <summary>
    /// Prefix added by QualifyGameVarName, so with "one" a bare name like "x" means "one:x".
    /// </summary>
    public static string CURRENT_ACT = "one";
    public static string OVERWORLD_SCENE_NAME = "Overworld";

    void Awake () {
        // A second GameStateManager throws rather than replacing the existing one.
        if (GameStateManager.main) {
            throw new System.Exception("You should only have one GameStateManager component in a scene.");
        }
        // main must be set before LoadOrCreateSaveGame runs, because the SaveGame constructor
        // writes into main.gameVariables and reads main.gameVariablesXmlFile.
        GameStateManager.main = this;

        // setup scene name map
        GameStateManager.main.sceneNameMap = new Dictionary<string, string>() {
            {"GasStation", "Equus Oils"},
            {"MarquezFarm", "Marquez Farmhouse"},
            {"ElkhornValley", "Elkhorn Valley"},
            {"ElkhornValleyIntro", "Elkhorn Valley"},
            {"ElkhornValleyOutro", "Elkhorn Valley"},
            {"ElkhornMinePortal", "Elkhorn Mine"},
            {"ElkhornMine", "Elkhorn Mine"}
        };

        // Builds the defaults, then either lays the existing save file over them or writes them
        // out as a new file.
        SaveGame.LoadOrCreateSaveGame();
    }

    /// <summary>
    /// Requires LoadOrCreateSaveGame to have stored a SaveGame on GlobalPersistentState. It
    /// rewrites the whole file from the current variables.
    /// </summary>
    public void Save() {
        GlobalPersistentState.Get().saveGame.WriteGameStateToSaveFile();
    }

    /// <summary>
    /// Returns the text before the first colon, e.g. "one:gold" gives "one"; a name with no colon
    /// comes back whole.
    /// </summary>
    public static string ParseActName(string varName) {
        return varName.Split(':')[0];
    }

    /// <summary>
    /// Returns the text between the first and second colon; a name without a colon makes the index
    /// out of range and throws.
    /// </summary>
    public static string ParseVarName(string varName) {
        return varName.Split(':')[1];
    }

    /// <summary>
    /// Names that already contain a colon pass through unchanged, so "two:x" stays in act two even
    /// when CURRENT_ACT is "one".
    /// </summary>
    public string QualifyGameVarName(string varName) {
        if (varName.IndexOf(':') == -1) {
            varName = CURRENT_ACT + ":" + varName;
        }
        return varName;
    }

    /// <summary>
    /// Throws for unknown names via ValidateGameVar, and that exception is what lets CheckCondition
    /// treat an '=' side as literal text.
    /// </summary>
    public GameVariable GetGameVar(string varName) {
        varName = QualifyGameVarName(varName);
        ValidateGameVar(varName);
        return gameVariables[varName];
    }

    /// <summary>
    /// Returns the stored GameVariable so callers can set more fields on it. With validate false a
    /// missing key is created, which is how CreateEmptyGameState and ReadGameStateFromSaveFile add
    /// entries.
    /// </summary>
    public GameVariable SetGameVar(string varName, string value, bool validate=true) {
        varName = QualifyGameVarName(varName);
        if (validate) {
            ValidateGameVar(varName);
        }
        string newStringValue = value;

        // handle cases where the value has a delta at the beginning
        if (value.StartsWith("+")) {
            // A leading "+" adds to the current integer: current "5" with value "+3" stores "8".
            // Every "+" in the value is stripped before parsing, and the variable must already
            // exist or the indexer throws.
            newStringValue = "" + (gameVariables[varName].ToInteger() + System.Convert.ToInt32(value.Replace("+", string.Empty)));
        }
        else if (value.StartsWith("-")) {
            // A leading "-" always means subtraction, so "-2" on current "5" stores "3" rather
            // than "-2". A negative number can only be stored by bypassing this parsing, as
            // ReadGameStateFromSaveFile does.
            newStringValue = "" + (gameVariables[varName].ToInteger() - System.Convert.ToInt32(value.Replace("-", string.Empty)));
        }

        // A new key is reached here only with validation off and a value that is not a delta,
        // since a delta on a missing key already threw above.
        if (!(gameVariables.ContainsKey(varName))) {
            gameVariables[varName] = new GameVariable();
        }
        gameVariables[varName].stringValue = newStringValue;

        return gameVariables[varName];
    }

    /// <summary>
    /// Restores the defaultValue captured from the definitions XML in CreateEmptyGameState.
    /// </summary>
    public  void ResetGameVarToDefault(string varName) {
        ValidateGameVar(varName);
        gameVariables[varName].stringValue = gameVariables[varName].defaultValue;
    }

    /// <summary>
    /// Throws on unknown names, and callers use that exception as the failure signal; there is no
    /// boolean variant.
    /// </summary>
    public void ValidateGameVar (string varName) {
        varName = QualifyGameVarName(varName);
        if (!(gameVariables.ContainsKey(varName))) {
            throw new System.Exception("No such game variable '" + varName + "'.");
        }
    }

    public bool CheckCondition(string rawCondition) {
        return CheckCondition(rawCondition, false);
    }

    /// <summary>
    /// The grammar is checked in this order: null or empty returns the given default; then terms
    /// joined by '|' (any true) or '+' (all true), never both; then a single comparison a=b, a&gt;b
    /// or a&lt;b; otherwise a variable read as a boolean, with a leading '!' negating it. Each
    /// joined term goes through the one-argument overload, so an empty term, such as the tail of
    /// "a|", counts as false.
    /// </summary>
    public bool CheckCondition(string rawCondition, bool defaultResultForEmptyCondition) {
        if (rawCondition == string.Empty || rawCondition == null) {
            return defaultResultForEmptyCondition;
        }

        // handle ORs and ANDs
        if (rawCondition.IndexOf("|") != -1 && rawCondition.IndexOf("+") != -1) {
            throw new System.Exception("You cannot mix '+' and '|' in conditions.");
        }
        string[] conditionSet;
        // Stops at the first true term; despite its name, fail here ends up meaning a term
        // succeeded. "has-key|gold>10" is true when has-key is "true", even if gold is 3.
        if (rawCondition.IndexOf("|") != -1) {
            conditionSet = rawCondition.Split('|');
            bool fail = false;
            foreach (string c in conditionSet) {
                if (CheckCondition(c) == true) {
                    fail = true;
                    break;
                }
            }
            return fail;
        } else if (rawCondition.IndexOf("+") != -1) {
            conditionSet = rawCondition.Split('+');
            bool fail = false;
            foreach (string c in conditionSet) {
                if (CheckCondition(c) == false) {
                    fail = true;
                    break;
                }
            }
            return !fail;
        }

        // Each side resolves to a variable's string value if it names one; otherwise it is
        // compared as literal text. "mood=happy" checks variable mood against the text "happy",
        // and "a=b" compares two variables. Only the first two pieces of the split are used.
        if (rawCondition.IndexOf("=") != -1) {
            string[] parsed = rawCondition.Split('=');
            string leftHand;
            try {
                leftHand = GetGameVar(parsed[0]).ToString();
            } catch {
                leftHand = parsed[0];
            }
            string rightHand;
            try {
                rightHand = GetGameVar(parsed[1]).ToString();
            } catch {
                rightHand = parsed[1];
            }
            if (leftHand == rightHand) {
                return true;
            } else {
                return false;
            }
        } else if (rawCondition.IndexOf(">") != -1) {
            // Integer literals are used as they are, and anything else must be a variable holding
            // an integer: "gold>3" with gold "5" is true. Unlike in the '=' branch, an unknown
            // name throws here.
            string[] parsed = rawCondition.Split('>');
            int leftHand;
            if (!Int32.TryParse(parsed[0], out leftHand)) {
                leftHand = GetGameVar(parsed[0]).ToInteger();
            }
            int rightHand;
            if (!Int32.TryParse(parsed[1], out rightHand)) {
                rightHand = GetGameVar(parsed[1]).ToInteger();
            }
            return leftHand > rightHand;
        } else if (rawCondition.IndexOf("<") != -1) {
            string[] parsed = rawCondition.Split('<');
            int leftHand;
            if (!Int32.TryParse(parsed[0], out leftHand)) {
                leftHand = GetGameVar(parsed[0]).ToInteger();
            }
            int rightHand;
            if (!Int32.TryParse(parsed[1], out rightHand)) {
                rightHand = GetGameVar(parsed[1]).ToInteger();
            }
            return leftHand < rightHand;
        } else {
            // Every '!' is removed, not just the leading one, and a single negation is applied.
            if (rawCondition.StartsWith("!")) {
                return !GetGameVar(rawCondition.Replace("!", string.Empty)).ToBoolean();
            } else {
                return GetGameVar(rawCondition).ToBoolean();
            }
        }
    }

    /// <summary>
    /// Reads act-number and scene-number in the current act and formats them as "ACT
    /// &lt;numeral&gt;,\nSCENE &lt;numeral&gt;" in upper case. Both variables must exist and hold
    /// integers.
    /// </summary>
    public string GetSceneNumberText() {
        var actNum = GameStateManager.main.GetGameVar("act-number").ToInteger();
        var sceneNum = GameStateManager.main.GetGameVar("scene-number").ToInteger();
        return "ACT " + TextUtils.GetRomanNumeral(actNum).ToUpper() + ",\nSCENE " + TextUtils.GetRomanNumeral(sceneNum).ToUpper();
    }

    /// <summary>
    /// Puts each word of the mapped title on its own line: "ElkhornMine" gives "ELKHORN\nMINE". An
    /// unmapped level name throws KeyNotFoundException.
    /// </summary>
    public string GetSceneTitleForLevelName(string levelName) {
        return string.Join("\n", sceneNameMap[levelName].ToUpper().Split(' '));
    }

    public void SetResolution(int x, int y) {
        Screen.SetResolution(x,  y,  false);
    }

    /// <summary>
    /// Debug helpers that log a variable, a condition result or Actor.suppressAll to the console.
    /// </summary>
    public void PrintGameVar(string varName) {
        Debug.Log(GetGameVar(varName));
    }

    public void PrintCheckCondition(string condition) {
        Debug.Log(CheckCondition(condition));
    }

    public void ActorSuppressed() {
        Debug.Log(Actor.suppressAll);
    }
}

/// <summary>
/// Holds what must outlive scene loads: the scene to load next, the title texts and flag read by
/// the title scene, and the active SaveGame.
/// </summary>
public class GlobalPersistentState : MonoBehaviour {

    public static GlobalPersistentState main;
    public string sceneNameToLoad;
    public string headingText;
    public string subHeadingText;
    public bool showTitles;
    public SaveGame saveGame;

    /// <summary>
    /// Lazily creates a bare GameObject carrying this component when none exists. AddComponent runs
    /// Awake at once, which registers main and marks the object DontDestroyOnLoad, so the returned
    /// instance persists.
    /// </summary>
    public static GlobalPersistentState Get() {
        if (GlobalPersistentState.main == null) {
            GameObject go = new GameObject();
            GlobalPersistentState.main = go.AddComponent<GlobalPersistentState>();
        }
        return GlobalPersistentState.main;
    }

    /// <summary>
    /// A duplicate, such as one placed in a scene loaded later, destroys its own GameObject and
    /// leaves main unchanged.
    /// </summary>
    void Awake() {
        if (GlobalPersistentState.main != null && GlobalPersistentState.main != this) {
            GameObject.Destroy(this.gameObject);
            return;
        } else {
            GlobalPersistentState.main = this;
        }
        GameObject.DontDestroyOnLoad(this.gameObject);
    }
}

/// <summary>
/// Binds one save file path to the variable set held in GameStateManager.main; it keeps no variable
/// data of its own.
/// </summary>
public class SaveGame {

    public string saveFilePath;

    /// <summary>
    /// Construction resets the shared dictionary to the XML defaults, so GameStateManager.main and
    /// its definitions asset must exist before any SaveGame is created.
    /// </summary>
    public SaveGame(string saveFilePath) {
        this.saveFilePath = saveFilePath;
        this.CreateEmptyGameState();
    }

    public static void LoadOrCreateSaveGame() {
        
        SaveGame newSaveGame = new SaveGame(Path.Combine(SaveGame.GetSaveFolder(), "save.krz"));
        
        // An existing file is laid over the defaults; otherwise the defaults are written at once,
        // so the file exists from the first run.
        if (File.Exists(newSaveGame.saveFilePath)) {
            newSaveGame.ReadGameStateFromSaveFile();
        } else {
            newSaveGame.WriteGameStateToSaveFile();
        }

        GlobalPersistentState.Get().saveGame = newSaveGame;
    }

    /// <summary>
    /// Creates the folder if needed, so callers can write to the returned path directly.
    /// </summary>
    public static string GetSaveFolder() {

        // on mac, Environment.SpecialFolder.MyDocuments returns ~/Library/Documents, which is bizarre,
        // so we handle that case explicitly
        string saveFolder;
        if (Application.platform == RuntimePlatform.OSXEditor) {
            saveFolder = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Documents"), "KentuckyRouteZero");
        } else {
            saveFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "KentuckyRouteZero");
        }

        // make the save folder if it doesn't exist
        if (!Directory.Exists(saveFolder)) {
            Directory.CreateDirectory(saveFolder);
        }

        return saveFolder;
    }

	/// <summary>
	/// Resets every variable whose act prefix equals actName: "one" resets "one:gold" but not
	/// "two:gold". Only values in memory change; the file waits for the next Save.
	/// </summary>
	public void ResetSaveDataForAct(string actName) {
        foreach (string varName in GameStateManager.main.gameVariables.Keys) {
            if (GameStateManager.ParseActName(varName) == actName) {
                GameStateManager.main.ResetGameVarToDefault(varName);
            }
        }
	}

    /// <summary>
    /// Replaces the dictionary outright, so values from any earlier load are dropped. The
    /// definitions root is expected to hold &lt;act name&gt; elements, each holding &lt;variable
    /// name default&gt; elements, and a missing attribute throws.
    /// </summary>
    public void CreateEmptyGameState() {

        // create some stuff
        GameStateManager.main.gameVariables = new Dictionary<string, GameVariable>();

        // load game variable definitions XML
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(GameStateManager.main.gameVariablesXmlFile.text);

        // iterate acts
        foreach (XmlNode actNode in doc.DocumentElement.SelectNodes("act")) {
            string actName = actNode.Attributes["name"].Value;

            // iterate variables
            foreach (XmlNode varNode in actNode.SelectNodes("variable")) {
                // Validation is off because the key does not exist yet. The default still passes
                // through SetGameVar's delta parsing, so defaults must not begin with '+' or '-'.
                GameVariable newVar = GameStateManager.main.SetGameVar(actName + ":" + varNode.Attributes["name"].Value, varNode.Attributes["default"].Value, false);
                // Snapshots the stored value as the default that ResetGameVarToDefault restores.
                newVar.defaultValue = newVar.stringValue;
            }
        }
    }

    /// <summary>
    /// Produces &lt;save&gt;&lt;act name=...&gt;&lt;variable name=...
    /// value=.../&gt;&lt;/act&gt;&lt;/save&gt; and overwrites the file. Acts are written in the
    /// order their first variable appears in the dictionary.
    /// </summary>
    public void WriteGameStateToSaveFile() {

        // create the list of acts we've rendered
        List<string> renderedActNames = new List<string>();
        // The first pass collects the distinct act prefixes: keys "one:a", "two:b", "one:c" give
        // ["one", "two"].
        foreach (string varName in GameStateManager.main.gameVariables.Keys) {
            string actName = GameStateManager.ParseActName(varName);
            if (!renderedActNames.Contains(actName)) {
                renderedActNames.Add(actName);
            }
        }

        // write save file
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Indent = true;
        using (XmlWriter writer = XmlWriter.Create(this.saveFilePath, settings)) {
            writer.WriteStartDocument();

            writer.WriteComment("Warning: spoilers below. Happy hacking.");

            writer.WriteStartElement("save");
            foreach (string actName in renderedActNames) {
                writer.WriteStartElement("act");
                writer.WriteAttributeString("name", actName);

                // Scans every key once per act and keeps only those with this act's prefix. The
                // keys are already qualified, so GetGameVar finds them as they are, and
                // ParseVarName writes only the part after the colon.
                foreach (string varName in GameStateManager.main.gameVariables.Keys) {
                    GameVariable gameVar = GameStateManager.main.GetGameVar(varName);

                    if (GameStateManager.ParseActName(varName) == actName) {
                        writer.WriteStartElement("variable");
                        writer.WriteAttributeString("name", GameStateManager.ParseVarName(varName));
                        writer.WriteAttributeString("value", gameVar.ToString());
                        writer.WriteEndElement();
                    }
                }

                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.WriteEndDocument();
        }
    }

    /// <summary>
    /// Saved values are laid over the defaults built by the constructor. Variables listed in the
    /// save but missing from the definitions are added, and defined ones the save omits keep their
    /// defaults.
    /// </summary>
    public void ReadGameStateFromSaveFile() {

        // load save game
        XmlDocument doc = new XmlDocument();
        // Stops the XmlDocument from resolving external resources, such as DTDs, referenced by the
        // file.
        doc.XmlResolver = null;
        doc.Load(saveFilePath);

        // iterate acts
        foreach (XmlNode actNode in doc.DocumentElement.SelectNodes("act")) {
            string actName = actNode.Attributes["name"].Value;

            // iterate variables
            foreach (XmlNode varNode in actNode.SelectNodes("variable")) {
                // Passing an empty value skips SetGameVar's '+'/'-' delta parsing; the saved text
                // is then stored verbatim, so a saved "-2" stays "-2".
                GameStateManager.main.SetGameVar(actName + ":" + varNode.Attributes["name"].Value, string.Empty, false).SetValueFromString(varNode.Attributes["value"].Value);
            }
        }
    }
}
