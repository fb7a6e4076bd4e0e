/*
 * Runs the pause overlay: Escape or Pause freezes game time, and OnGUI then draws the title and
 * the current SubMenu until UnPause restores time and the cursor. Each SubMenu either has a
 * renderGUI delegate that lays out its own controls and switches currentSubMenu by looking it up
 * in menuMap, or a list of MenuOption buttons that OnGUI draws. Awake builds the text styles,
 * parses game notes from an XML asset and fills menuMap, so the "root" entry exists before any
 * Pause call reads it. Listeners registered in Start keep inDialog and canSave current, and these
 * gate the resolution screen and saving on quit.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

/// <summary>
/// A titled menu screen; OnGUI calls renderGUI when it is non-null and otherwise draws options, so
/// the one-argument constructor yields a screen with no buttons.
/// </summary>
public class SubMenu
{
	public string titleText;
	public List<MenuOption> options;
	public System.Action renderGUI;
	
	public SubMenu(string titleText)
	{
		this.titleText = titleText;
		options = new List<MenuOption>();
	}
	
	public SubMenu(string titleText, List<MenuOption> options)
	{
		this.titleText = titleText;
		this.options = options;		
	}
	
	public SubMenu(string titleText, System.Action renderGUI)
	{
		this.titleText = titleText;
		this.renderGUI = renderGUI;	
	}
}

public class PauseMenu : MonoBehaviour
{
	/// <summary>
	/// Set by the first PauseMenu to wake; later instances leave it unchanged.
	/// </summary>
	static public PauseMenu main;
	
	public float backdropAlpha = 0.5f;
	
	public Texture2D blackTexture;
	public Texture2D transparentTexture;
	
	public bool isPaused = false;
	
	public Font font;
	
	private Dictionary<string, SubMenu> menuMap;
	private SubMenu currentSubMenu;
	
	private GUIStyle optionStyle;
	private GUIStyle titleStyle;
	private GUIStyle longTextStyle;
	
	public TextAsset notesXmlFile;

	private List<GameNote> notes;
	private GameNote currentNote;
	
	/// <summary>
	/// True when the notes screen was opened through ShowNotes, so its top button leaves the
	/// overlay instead of returning to the root menu.
	/// </summary>
	private bool notesOnly = false;
	
	/// <summary>
	/// True between start-conversation and end-conversation events; while set, resolution changes
	/// are blocked and quitting does not save.
	/// </summary>
	private bool inDialog = false;
	
	private AudioSource audioTestPlayer;
	
	public MouseCursorState defaultCursorState = MouseCursorState.GameCursor;
	
	public bool canSave = true;
	
	void Awake()
	{
		if (main == null)
		{
			main = this;	
		}

		optionStyle = new GUIStyle();
		optionStyle.font = font;
		optionStyle.alignment = TextAnchor.MiddleCenter;
		
		optionStyle.normal = new GUIStyleState();
		optionStyle.normal.textColor = new Color(0.87f, 0.67f, 0.27f, 1.0f);
		optionStyle.normal.background = transparentTexture;
		
		optionStyle.hover = new GUIStyleState();
		optionStyle.hover.textColor = new Color(0.0f, 1.0f, 0.53f, 1.0f);
		optionStyle.hover.background = transparentTexture;
		
		titleStyle = new GUIStyle();
		titleStyle.font = font;
		titleStyle.alignment = TextAnchor.MiddleCenter;
		
		titleStyle.normal = new GUIStyleState();
		titleStyle.normal.textColor = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, 1.0f);
		titleStyle.normal.background = transparentTexture;
		
		longTextStyle = new GUIStyle();
		longTextStyle.font = font;
		longTextStyle.alignment = TextAnchor.MiddleCenter;
				
		longTextStyle.normal = new GUIStyleState();
		longTextStyle.normal.textColor = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, 1.0f);
		longTextStyle.normal.background = transparentTexture;
		longTextStyle.wordWrap = true;
		
		ParseNotes();
		
		SetupMenu();
	}
	
	void Start()
	{
		EventManager.AddEventListener("start-conversation", () => {
			inDialog = true;	
		});
		
		EventManager.AddEventListener("end-conversation", () => {
			inDialog = false;	
		});
		
		EventManager.AddEventListener("disable-save", () => {
			canSave = false;	
		});
		
		EventManager.AddEventListener("enable-save", () => {
			canSave = true;	
		});
	}
	
	/// <summary>
	/// Reads act elements under the XML root, each with a name attribute, and their note children
	/// with a name and an optional condition; each note's text children become lines with an
	/// optional condition. A missing name attribute makes Attributes["name"] null, so reading Value
	/// throws, while a missing condition leaves that field unset.
	/// </summary>
	private void ParseNotes()
	{
		notes = new List<GameNote>();
		
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.LoadXml(notesXmlFile.text);
		
		foreach (XmlNode actNode in xmlDocument.DocumentElement.SelectNodes("act"))
		{
			string actName = actNode.Attributes["name"].Value;
			
			foreach (XmlNode noteNode in actNode.SelectNodes("note"))
			{
				GameNote gameNote = new GameNote();
				gameNote.act = actName;
				gameNote.name = noteNode.Attributes["name"].Value;
				
				if (noteNode.Attributes["condition"] != null)
				{
					gameNote.condition = noteNode.Attributes["condition"].Value;
				}
				
				gameNote.textLines = new List<GameNoteTextLine>();
				
				foreach (XmlNode textNode in noteNode.SelectNodes("text"))
				{
					GameNoteTextLine textLine = new GameNoteTextLine();
					textLine.text = textNode.InnerText;
					
					if (textNode.Attributes["condition"] != null)
					{
						textLine.condition = textNode.Attributes["condition"].Value;;
					}
					
					gameNote.textLines.Add(textLine);
				}
								
				notes.Add(gameNote);
			}
		}
	}
	
	private void SetupMenu()
	{
		// Each renderGUI delegate below runs inside OnGUI once per GUI event, and returns right
		// after changing currentSubMenu so none of the old screen's remaining controls are laid
		// out in that pass.
		menuMap = new Dictionary<string, SubMenu>();

		//setup root menu
		menuMap.Add("root", new SubMenu("Kentucky Route Zero",
			delegate() {
				if (GUILayout.Button("Back to game", optionStyle))
				{
					UnPause();
					return;
				}
				
				// Empty labels act as spacer rows.
				GUILayout.Label("", optionStyle);
				
				if (GUILayout.Button("Notes", optionStyle))
				{
					currentSubMenu = menuMap["notes"];
					return;
				}
				
				if (GUILayout.Button("Change audio volume", optionStyle))
				{
					currentSubMenu = menuMap["changeVolume"];
					return;
				}
				
				if (GUILayout.Button("Change text speed", optionStyle))
				{
					currentSubMenu = menuMap["changeTextSpeed"];
					return;
				}
				
				if (GUILayout.Button("Change mouse settings", optionStyle))
				{
					currentSubMenu = menuMap["changeMouseSettings"];
					return;
				}
				
				// During a conversation the resolution button is replaced by a plain label, so
				// that screen cannot be opened.
				if (!inDialog)
				{					
					if (GUILayout.Button("Change resolution / window mode", optionStyle))
					{
						currentSubMenu = menuMap["changeResolution"];
						return;
					}
				}
				else
				{					
					GUILayout.Label("(can't change resolution now)", optionStyle);
				}
				
				GUILayout.Label("", optionStyle);
				
				// Uses the same test as the quit handler, so "Save and Quit" is shown only when
				// quitting will really save.
				string quitOption = (canSave && !inDialog) ? "Save and Quit" : "Quit";
				
				if (GUILayout.Button(quitOption, optionStyle))
				{
					currentSubMenu = menuMap["quit"];
				}
			}
		
		));
		
		//setup notes sub menu
		menuMap.Add("notes", new SubMenu("Notes", 
			delegate() {

				GUILayout.Label("", optionStyle);

				// notesOnly, set by ShowNotes, swaps the back button for one that resumes the
				// game.
				if (notesOnly)
				{
					if (GUILayout.Button("Back to game", optionStyle))
					{
						UnPause();
						return;
					}
				}
				else
				{
					if (GUILayout.Button("Back", optionStyle))
					{
						currentSubMenu = menuMap["root"];
						return;
					}		
				}
				
				GUILayout.Label("", optionStyle);

				GUILayout.Label("Notes", optionStyle);
				
				GUILayout.Label("", optionStyle);

				// Counts the notes whose condition passes, so the placeholder below appears only
				// when none are listed.
				int notesAvailable = 0;
				
				foreach (GameNote note in notes)
				{
					if (GameStateManager.main.CheckCondition(note.condition, true))
					{
						notesAvailable++;
					}
					// The condition is checked first, so the && short-circuit keeps buttons for
					// locked notes from being drawn at all.
					if (GameStateManager.main.CheckCondition(note.condition, true) && GUILayout.Button(note.name, optionStyle))
					{
						currentNote = note;
						
						// Each click builds a fresh one-off screen that reads currentNote; its
						// Back returns to the notes list stored in menuMap.
						currentSubMenu = new SubMenu(currentNote.name, delegate()
						{
							GUILayout.Label("", optionStyle);
							
							GUILayout.BeginHorizontal();
							GUILayout.FlexibleSpace();
							// The note text wraps within 60% of the screen width, centered by the
							// flexible spaces on either side.
							GUILayout.Label(currentNote.Text, longTextStyle, GUILayout.Width(Screen.width * 0.6f));
							GUILayout.FlexibleSpace();
							GUILayout.EndHorizontal();
							
							GUILayout.Label("", optionStyle);
							
							if (GUILayout.Button("Back", optionStyle))
							{
								currentSubMenu = menuMap["notes"];
							}
						});
					}
				}
				
				if (notesAvailable == 0)
				{
					GUILayout.Label("No notes yet.", optionStyle);
				}
				
				GUILayout.Label("", optionStyle);
			}
		));
		
		//text speed
		menuMap.Add("changeTextSpeed", new SubMenu("Change text speed",
			delegate() {

				if (GUILayout.Button("Back", optionStyle))
				{
					currentSubMenu = menuMap["root"];
					return;
				}
				
				GUILayout.Label("", optionStyle);

				GUILayout.Label("Current text speed is " + GameSettings.main.textSpeed, optionStyle);
				
				GUILayout.Label("", optionStyle);
				
				// Each choice is saved as soon as it is picked.
				foreach(string text in GameSettings.textSpeedOptions.Keys)
				{
					if (GUILayout.Button("Switch to " + text, optionStyle))
					{
						GameSettings.main.textSpeed = text;
						GameSettings.main.SaveSettings();
					}
				}
			}
		
		));
		
		//volume
		menuMap.Add("changeVolume", new SubMenu("Change audio volume",
			delegate() {
			
				if (GUILayout.Button("Back", optionStyle))
				{
					//stop the test audio
					if (audioTestPlayer != null && audioTestPlayer.isPlaying)
					{
						audioTestPlayer.Stop();
					}
					
					currentSubMenu = menuMap["root"];
					return;
				}
				
				GUILayout.Label("", optionStyle);

				// Called on every draw; PlayTestAudio starts the looping sample only once, so
				// volume changes can be heard while this screen is open.
				PlayTestAudio();	
				
				// Volume is handled in tenths: 0.7 becomes 7, Softer makes it 6, and the line at
				// the end stores 0.6. The clamp keeps it within 0 to 1, so Softer at 0 stays 0,
				// and because the value is reassigned on every draw a stored 0.73 is rounded to
				// 0.7.
				int volumeSteps = Mathf.RoundToInt(GameSettings.main.volume * 10);

				GUILayout.Label("Current volume is " + volumeSteps + "/10", optionStyle);
				
				GUILayout.Label("", optionStyle);
				
				if (GUILayout.Button("Softer", optionStyle))
				{
					volumeSteps--;
				}
				
				if (GUILayout.Button("Louder", optionStyle))
				{
					volumeSteps++;
				}
				
				GameSettings.main.volume = Mathf.Clamp(volumeSteps * 0.1f, 0, 1);
			}
		));
		
		//cursor speed
		menuMap.Add("changeMouseSettings", new SubMenu("Change mouse settings",
			delegate() {

				if (GUILayout.Button("Back", optionStyle))
				{
					currentSubMenu = menuMap["root"];
					return;
				}
				
				GUILayout.Label("", optionStyle);

				// The sorted keys list the buttons slowest first. The current cursorSensitivity
				// must equal one of these keys exactly, or the lookup below throws
				// KeyNotFoundException.
				SortedDictionary<float,string> speedOptions = new SortedDictionary<float, string>() {
					{0.01f, "Drowsy"},
					{0.014f, "Steady"},
					{0.02f, "Swift"}
				};
				
				GUILayout.Label("Current mouse speed is " + speedOptions[GameSettings.main.cursorSensitivity], optionStyle);
				
				GUILayout.Label("", optionStyle);
				
				foreach(float speed in speedOptions.Keys)
				{
					if (GUILayout.Button("Switch to " + speedOptions[speed], optionStyle))
					{
						GameSettings.main.cursorSensitivity = speed;
						GameSettings.main.SaveSettings();
					}
				}
				
				GUILayout.Label("", optionStyle);
				
				if (GameSettings.main.invertMouse)
				{
					if (GUILayout.Button("Switch to non-inverted mouse", optionStyle))
					{
						GameSettings.main.invertMouse = false;
						GameSettings.main.SaveSettings();
					}
				}
				else
				{
					if (GUILayout.Button("Switch to inverted mouse", optionStyle))
					{
						GameSettings.main.invertMouse = true;
						GameSettings.main.SaveSettings();
					}
				}
			}
		
		));
				
		//resolution / window mode options
		menuMap.Add("changeResolution", new SubMenu("Change resolution",
			delegate() {

				if (GUILayout.Button("Back", optionStyle))
				{
					currentSubMenu = menuMap["root"];
					return;
				}
				
				GUILayout.Label("", optionStyle);

				GUILayout.Label("Current resolution: " + GameSettings.main.screenResolutionX + "x" + GameSettings.main.screenResolutionY, optionStyle);
				
				GUILayout.Label("", optionStyle);
				
				// One button for each mode in Screen.resolutions; a choice is saved and then
				// applied.
				foreach (Resolution res in Screen.resolutions)
				{
					if (GUILayout.Button("Switch to " + res.width + "x" + res.height, optionStyle))
					{
						GameSettings.main.screenResolutionX = res.width;
						GameSettings.main.screenResolutionY = res.height;
						
						GameSettings.main.SaveSettings();
						GameSettings.main.ApplyResolutionSettings();
					}
				}
				
				GUILayout.Label("", optionStyle);
				
				if (GameSettings.main.fullScreen)
				{
					if (GUILayout.Button("Switch to windowed mode", optionStyle))
					{
						GameSettings.main.fullScreen = false;
						
						GameSettings.main.SaveSettings();
						GameSettings.main.ApplyResolutionSettings();
					}					
				}
				else
				{
					if (GUILayout.Button("Switch to fullscreen mode", optionStyle))
					{
						GameSettings.main.fullScreen = true;
						
						GameSettings.main.SaveSettings();
						GameSettings.main.ApplyResolutionSettings();
					}
				}
			}
		
		));
			
		//debug
		menuMap.Add("debug", new SubMenu("Debug", 
			new List<MenuOption>() {
				new MenuOption("Bookmark: After first scene at equus oils", delegate() {

					// Each bookmark resumes time, starts from an empty game state, sets the flags
					// for that point in the story, saves and loads the Overworld scene.
					UnPause();
					
					GlobalPersistentState.Get().saveGame.CreateEmptyGameState();

					GameStateManager.main.SetGameVar("act-one-started", "true");
					GameStateManager.main.SetGameVar("overworld-location", "GasStation");
					GameStateManager.main.SetGameVar("met-joseph", "true");
					GameStateManager.main.SetGameVar("joseph-computer-active", "true");
					GameStateManager.main.SetGameVar("reset-circuit-breaker", "true");
					GameStateManager.main.SetGameVar("joseph-computer-logged-in", "true");
					GameStateManager.main.SetGameVar("marquez-address-retrieved", "true");
					
					GameStateManager.main.Save();
					
					Actor.suppressAll = false;
					
					Application.LoadLevel("Overworld");

				}),
				
				new MenuOption("Bookmark: After meeting weaver marquez at farm", delegate() {

					UnPause();
					
					GlobalPersistentState.Get().saveGame.CreateEmptyGameState();

					GameStateManager.main.SetGameVar("act-one-started", "true");
					GameStateManager.main.SetGameVar("overworld-location", "MarquezFarm");
					GameStateManager.main.SetGameVar("met-joseph", "true");
					GameStateManager.main.SetGameVar("joseph-computer-active", "true");
					GameStateManager.main.SetGameVar("reset-circuit-breaker", "true");
					GameStateManager.main.SetGameVar("joseph-computer-logged-in", "true");
					GameStateManager.main.SetGameVar("marquez-address-retrieved", "true");
					GameStateManager.main.SetGameVar("marquez-farm-lightswitch", "true");
					GameStateManager.main.SetGameVar("marquez-farm-setuptv", "true");
					GameStateManager.main.SetGameVar("marquez-farm-talked-to-weaver-about-tv", "true");
					GameStateManager.main.SetGameVar("marquez-farm-weaver-gone", "true");

					GameStateManager.main.Save();
				
					Actor.suppressAll = false;

					Application.LoadLevel("Overworld");

				})
			}
		));
		
		//quit
		menuMap.Add("quit", new SubMenu("Quit?", 
			new List<MenuOption>() {
				new MenuOption("Quit", delegate() { 
					
					//auto-save only if we can 
					if (canSave && !inDialog)
					{
						GameStateManager.main.Save();
					}
					
					Application.Quit();
				}),
				
				new MenuOption("Nevermind", delegate()
				{				
					currentSubMenu = menuMap["root"];	
				})
			}
		));
	}
	
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Escape toggles the overlay from either state.
			if (isPaused)
			{
				UnPause();
			}
			else
			{
				Pause();	
			}
		}
		
		if (audioTestPlayer != null)
		{
			//need to move this as it seems to lose it's way with the others
			audioTestPlayer.transform.position = AudioManager.instance.audioListener.transform.position;
		}
	}
	
	public void Pause()
	{
		isPaused = true;
		
		// A time scale of 0 halts time-driven updates, but OnGUI still runs, so the menu stays
		// usable.
		Time.timeScale = 0;
		
		// The pause event is skipped when no EventManager instance exists.
		if (EventManager.instance)
		{
			EventManager.TriggerEvent("pause");
		}
		
		// Every pause starts at the root screen with notesOnly cleared.
		currentSubMenu = menuMap["root"];
		
		notesOnly = false;
		
		InputManager.main.CurrentMouseState.CursorState = MouseCursorState.SystemCursor;
	}
	
	public void UnPause()
	{
		isPaused = false;	
		
		if (EventManager.instance)
		{
			EventManager.TriggerEvent("unpause");
		}
		
		Time.timeScale = 1;
		
		//stop the test audio if it's playing
		if (audioTestPlayer != null && audioTestPlayer.isPlaying)
		{
			// Stops the test sample in case the volume screen was left by resuming rather than
			// through its Back button.
			audioTestPlayer.Stop();
		}
		
		// Restores the cursor state from defaultCursorState, undoing Pause's switch to the system
		// cursor.
		InputManager.main.CurrentMouseState.CursorState = defaultCursorState;
	}
	
	public void ShowNotes()
	{
		// Pause must come first, since it resets notesOnly and currentSubMenu, which the next two
		// lines then override.
		Pause();
		
		notesOnly = true;
		currentSubMenu = menuMap["notes"];
	}
	
	private void PlayTestAudio()
	{
		// The player is created once, at the audio listener's position, with the looping
		// test-sound clip; later calls reuse it.
		if (audioTestPlayer == null)
		{
			GameObject gameObject = new GameObject();
			gameObject.transform.position = AudioManager.instance.audioListener.transform.position;
			
			audioTestPlayer = gameObject.AddComponent<AudioSource>();
			audioTestPlayer.clip = (AudioClip)Resources.Load("test-sound");
			audioTestPlayer.loop = true;
		}
		
		// Returning while it plays keeps the per-draw calls from restarting the clip.
		if (audioTestPlayer.isPlaying)
		{
			return;
		}

		audioTestPlayer.Play();
	}
	
	void OnGUI()
	{
		// currentSubMenu is only set by Pause or ShowNotes, so this early return also keeps it
		// from being read while still null.
		if (!isPaused)
		{
			return;
		}
		
		// The backdrop is drawn at backdropAlpha, and alpha then goes back to 1 for the text.
		GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, backdropAlpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
		
		GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
		
		// The menu starts one eighth of the way down the screen: 135 pixels at a height of 1080.
		int topPaddingPixels = Screen.height / 8;
		
		GUILayout.BeginArea(new Rect(0, topPaddingPixels, Screen.width, Screen.height - topPaddingPixels));
		
		GUILayout.BeginVertical();
		
		GUILayout.Label("Kentucky Route Zero", titleStyle);
		
		GUILayout.Label("", titleStyle);
		
		if (currentSubMenu.renderGUI != null)
		{
			currentSubMenu.renderGUI();
		}
		else
		{
			foreach (MenuOption option in currentSubMenu.options)
			{
				if (GUILayout.Button(option.text, optionStyle))
				{
					option.action();
					// Stopping after a click keeps an action that switches screens or loads a
					// level from being followed by more buttons from the old list.
					break;
				}
			}
		}
		
		GUILayout.EndVertical();
		
		GUILayout.EndArea();
	}
}
