/*
 * Holds the user settings in one lazily created shared instance, backed by an XML file of
 * name/value setting elements in the save folder. Loading starts from defaults and then overlays
 * any keys read from the file. If no file exists it writes the defaults out instead, and in either
 * case it then applies the screen resolution. Values that are absent or unrecognised keep their
 * defaults, and SaveSettings writes the current fields back.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System.IO;

public class GameSettings
{
    public static GameSettings _main;
    public static GameSettings main
    {
        get
        {
            // _main is assigned before LoadSettings runs. That way, when ApplyResolutionSettings
            // reads GameSettings.main during the load, it gets this same instance instead of
            // building another.
            if (_main == null)
            {
                _main = new GameSettings();
                _main.LoadSettings();
            }
            return _main;
        }
    }

    public static Vector2 MAX_RESOLUTION = new Vector2(1920, 1200);
	/// <summary>
	/// Values are dialog characters per second, so Steady at 40 means 0.025 seconds per character.
	/// SortedDictionary keeps the names in alphabetical order.
	/// </summary>
	public static SortedDictionary<string, float> textSpeedOptions = new SortedDictionary<string, float>()
	{
		{ "Drowsy", 5 },
		{ "Steady", 40 },
		{ "Sudden", 1000 }
	};

    public float cursorSensitivity;
    public string textSpeed;
    public bool invertMouse;
    public int screenResolutionX;
    public int screenResolutionY;
    public bool fullScreen;
    public float volume;
    public bool console;

    private bool settingsLoaded = false;


    public void LoadSettings()
    {
        if (settingsLoaded)
        {
            return;
        }
        
        string settingsPath = GetSettingsFilePath();
        // Defaults are set first so that any key missing from the file keeps its default.
        SetDefaultSettings();
        if (File.Exists(settingsPath))
        {
            ReadSettingsFromFile(settingsPath);
        }
        else
        {
            WriteSettingsToFile(settingsPath);
        }
        ApplyResolutionSettings();
    }

    private string GetSettingsFilePath()
    {
        return Path.Combine(SaveGame.GetSaveFolder(), "settings.krz");
    }

    private void ReadSettingsFromFile(string settingsPath)
    {
        Dictionary<string, string> settings = new Dictionary<string, string>();
        XmlDocument doc = new XmlDocument();
        // A null resolver stops the XML loader from fetching external DTDs or entities.
        doc.XmlResolver = null;
        doc.Load(settingsPath);
        foreach(XmlNode node in doc.DocumentElement.SelectNodes("setting"))
        {
            // A repeated name keeps its last value. A setting element that lacks a name or value
            // attribute throws.
            settings[node.Attributes["name"].Value] = node.Attributes["value"].Value;
        }

        // Speed names that are not among the options are ignored, so the lookup in
        // DialogCharactersPerSecond finds a key.
        if (settings.ContainsKey("textSpeed") && textSpeedOptions.ContainsKey(settings["textSpeed"]))
        {
            textSpeed = settings["textSpeed"];
        }

        if (settings.ContainsKey("cursorSensitivity"))
        {
            // Parse errors throw out of LoadSettings. Parsing here and ToString in the writer both
            // use the current culture's number format.
            cursorSensitivity = float.Parse(settings["cursorSensitivity"]);
        }

        if (settings.ContainsKey("volume"))
        {
            volume = float.Parse(settings["volume"]);
        }

        if (settings.ContainsKey("invertMouse"))
        {
            // Matches the text bool.ToString writes; anything else reads as false.
            invertMouse = (settings["invertMouse"] == "True");
        }

        if (settings.ContainsKey("screenResolutionX"))
        {
            screenResolutionX = int.Parse(settings["screenResolutionX"]);
        }

        if (settings.ContainsKey("screenResolutionY"))
        {
            screenResolutionY = int.Parse(settings["screenResolutionY"]);
        }

        if (settings.ContainsKey("fullScreen"))
        {
            fullScreen = (settings["fullScreen"] == "True");
        }

        if (settings.ContainsKey("console"))
        {
            console = (settings["console"] == "True");
        }
    }

    private void WriteSettingsToFile(string settingsPath)
    {
        Dictionary<string, string> settings = new Dictionary<string, string>()
        {
            {"textSpeed", textSpeed},
            {"volume", volume.ToString()},
            {"cursorSensitivity", cursorSensitivity.ToString()},
            {"invertMouse", invertMouse.ToString()},
            {"screenResolutionX", screenResolutionX.ToString()},
            {"screenResolutionY", screenResolutionY.ToString()},
            {"fullScreen", fullScreen.ToString()},
            {"console", console.ToString()}
        };

        // Writes a settings root with one setting element per entry, carrying name and value as
        // attributes, and replaces any existing file.
        XmlWriterSettings writerSettings = new XmlWriterSettings();
        writerSettings.Indent = true;

        using (XmlWriter writer = XmlWriter.Create(settingsPath,writerSettings))
        {
            writer.WriteStartDocument();
                writer.WriteStartElement("settings");
                foreach (KeyValuePair<string, string> pair in settings)
                {
                    writer.WriteStartElement("setting");
                        writer.WriteAttributeString("name", pair.Key);
                        writer.WriteAttributeString("value", pair.Value);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            writer.WriteEndDocument();
        }
    }

    private void SetDefaultSettings()
    {
        textSpeed = "Steady";
        cursorSensitivity = 0.014f;
        invertMouse = false;

        Resolution[] resolutions = Screen.resolutions;

        List<Resolution> validResolutions = new List<Resolution>();

        foreach (Resolution res in resolutions)
        {
            // Keeps resolutions within MAX_RESOLUTION and takes the last match in
            // Screen.resolutions order. If none fit, indexing at -1 throws.
            if (res.width <= MAX_RESOLUTION.x && res.height <= MAX_RESOLUTION.y)
            {
                validResolutions.Add(res);
            }
        }

        Resolution maxRes = validResolutions[validResolutions.Count - 1];

        screenResolutionX = maxRes.width;
        screenResolutionY = maxRes.height;
        fullScreen = true;
        console = false;
        volume = 0.7f;
    }

    public void SaveSettings()
    {
        WriteSettingsToFile(GetSettingsFilePath());
    }

    public void ApplyResolutionSettings()
    {
        // Reads through GameSettings.main rather than through this object.
        Screen.SetResolution(GameSettings.main.screenResolutionX, GameSettings.main.screenResolutionY, GameSettings.main.fullScreen);
    }

    public float DialogCharactersPerSecond
    {
        get { return textSpeedOptions[textSpeed]; }
    }
}
