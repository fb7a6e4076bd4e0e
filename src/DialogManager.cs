/*
 * Drives a branching conversation. A static entry point parses an XML TextAsset into named
 * DialogScene objects, then asks the DialogUI component to open and, once its fade-in finishes,
 * loads the "intro" scene. LoadScene handles the special "end" and "travel:" names, applies a
 * scene's goto, game-variable and event commands, then feeds its condition-filtered lines one by
 * one to the UI through completion callbacks. When a scene's lines run out, DoEndOfScene shows its
 * options or moves on to its next scene, and clicking the end button closes the UI and fires the
 * optional ending event. Start must have run before a conversation begins, since it fetches the
 * DialogUI.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class DialogManager : MonoBehaviour {
	/// <summary>
	/// Set in Awake; the static LoadAndStartConversation goes through it, so it is null until a
	/// DialogManager has awakened.
	/// </summary>
	public static DialogManager instance;
	
	public bool debugTestDialog = false;
	
	// Coversation data
	private Dictionary<string, DialogScene> scenes;
	/// <summary>
	/// Event fired after the conversation closes, read from the root element's endingEvent
	/// attribute; empty when absent.
	/// </summary>
	private string endingEvent = string.Empty;
	/// <summary>
	/// Centred text for the end button, refreshed each time LoadScene reaches a regular scene.
	/// </summary>
	private string endButtonText = string.Empty;
	
	// Dialog controller
	private DialogUI dialogDisplay;
	/// <summary>
	/// Upper-cased name of the last labelled speaker, so consecutive lines by the same speaker show
	/// the label only once.
	/// </summary>
	private string lastSpeakerName = null;
	
	// Constants
	public static string FIRST_SCENE_NAME = "intro";
	public static string END_SCENE_NAME = "end";
	public static string DEFAULT_END_BUTTON_TEXT = "———×———";
	public static string DEFAULT_MORE_BUTTON_TEXT = "...";
	public static string TRAVEL_SCENE_PREFIX = "travel:";
	/// <summary>
	/// Column width for wrapping and centring; rewritten in Awake from the screen width and read by
	/// DialogUI when it creates its renderer and buttons.
	/// </summary>
	public static int MAX_COLUMNS = 61;
	
	// Unity Functions
	
	private void Awake () {
		if (instance) {
			throw new Exception ("You should only have one DialogManager component in a scene.");
		}
		
		instance = this;

		// Screens at least 1152 pixels wide get 61 columns, narrower ones 41.
		if (Screen.width >= 1152) {
			MAX_COLUMNS = 61;
		} else {
			MAX_COLUMNS = 41;
		}
	}
	
	private void Start () {
		dialogDisplay = GetComponent<DialogUI>();
	
		if (debugTestDialog) {
			StartCoroutine(TestDialog());
		}
	}
	
	private void LoadConversation (TextAsset conversationXmlFile) {
		// Init dictionary
		scenes = new Dictionary<string, DialogScene> ();
	
		// Read XML file, create scenes from it, and add them to the dictionary
		XmlDocument xmlDoc = new XmlDocument();
		// The scenes dictionary has already been replaced above, so if parsing throws here the
		// previous conversation's scenes are gone.
		xmlDoc.LoadXml(conversationXmlFile.text);

		// Grab the optional conversation ending event name
		if (xmlDoc.DocumentElement.Attributes["endingEvent"] != null) {
			endingEvent = xmlDoc.DocumentElement.Attributes["endingEvent"].Value;
		} else {
			endingEvent = string.Empty;
		}
		
		// Only direct scene children of the root are read; a repeated name throws instead of
		// overwriting the earlier scene.
		foreach (XmlNode sceneNode in xmlDoc.DocumentElement.SelectNodes("scene")) {
			DialogScene dialogScene = DialogScene.FromXmlNode(sceneNode);
			
			if (scenes.ContainsKey(dialogScene.name)) {
				throw new Exception ("Duplicate scene name: " + dialogScene.name);
			}
			
			scenes[dialogScene.name] = dialogScene;
		}
		
		// Verify we have a first scene
		if (!scenes.ContainsKey(FIRST_SCENE_NAME)) {
			throw new Exception ("Every conversation must have a '" + FIRST_SCENE_NAME + "' scene.");
		}
	}

	private void StartConversation (Vector3 focalPoint, int lineCount) {
		// Loading the first scene and firing start-conversation both wait until the dialog box has
		// finished fading in.
		dialogDisplay.ShowDialogUI(focalPoint, delegate () {
			LoadScene(FIRST_SCENE_NAME);
			EventManager.TriggerEvent("start-conversation");
		}, lineCount);
	}

	private void ShowEndButton () {
		dialogDisplay.DisplaySingleOption(endButtonText, delegate() {
			EndConversation();
			InputManager.main.UnClickMouse();
		}, true);
	}
	
	/// <summary>
	/// The end and travel names are handled before the dictionary lookup, so they need no scene
	/// entry. For a real scene the goto target is chosen before game variables are set, so goto
	/// conditions see the values from before this scene's setGameVar commands; those commands and
	/// events still run even when a goto then redirects.
	/// </summary>
	private void LoadScene (string sceneName) {
		// Check for special scenes
		if (sceneName == END_SCENE_NAME) {
			ShowEndButton();
			return;
		} else if (sceneName.StartsWith(TRAVEL_SCENE_PREFIX)) {
			// Replace strips every occurrence of the prefix, so "travel:dock" yields "dock".
			string destinationSceneName = sceneName.Replace(TRAVEL_SCENE_PREFIX, string.Empty);
			
			List<DialogOption> options = new List<DialogOption>();
			
			// A single option whose goto is the travel name itself; the selection callback ignores
			// it and travels directly.
			DialogOption option = new DialogOption("(travel)", sceneName);
			
			options.Add (option);
			
			dialogDisplay.DisplayOptions(options, delegate (DialogOption selectedOption) {
				EndConversation();
				InputManager.main.UnClickMouse();
				SceneChangeManager.main.TravelToScene(destinationSceneName, true, true, true);
			});
			
			return;
		} else if (!scenes.ContainsKey(sceneName)) {
			throw new Exception ("No such scene " + sceneName);
		}
		
		// Get the scene
		DialogScene scene = scenes[sceneName];
		
		// Set the end button text
		endButtonText = TextUtils.PadToCenter(scene.endText, MAX_COLUMNS);
		
		// Check if we have a goto command
		string gotoScene = scene.GetGotoScene();
		
		// Do scene's game var changes
		scene.SetGameVars();
		
		// Trigger scene's events
		scene.TriggerEvents();
		
		// Did we get a different scene to go to?
		if (gotoScene != null) {			
			// A chain of gotos is followed recursively within this call, and no lines of the
			// redirecting scene are shown.
			LoadScene(gotoScene);
			return;
		}
		
		// Get scene's dialog lines
		Queue<DialogLine> lines = new Queue<DialogLine>(scene.lines.Where(line => GameStateManager.main.CheckCondition(line.condition, true)));
		
		// Finally, display the first line in the queue
		DisplayNextLine (lines, scene);
	}
	
	/// <summary>
	/// Resets speaker tracking so the next conversation's first line shows its label, and fires the
	/// ending event only after starting to hide the UI.
	/// </summary>
	private void EndConversation () {
		EventManager.TriggerEvent("end-conversation");
	
		dialogDisplay.HideDialogUI();
		
		// Clear speaker name
		lastSpeakerName = string.Empty;
		dialogDisplay.lastDialogOptionLines = 0;

		if (endingEvent != string.Empty) {
			EventManager.TriggerEvent(endingEvent);
		}
	}
	
	// Text preparation
	
	private string GetSpeakerLabel (string speakerName) {
		// Returns "*NAME*: " only when the upper-cased speaker differs from the previous one; e.g.
		// "bob" then "Bob" yields "*BOB*: " and then an empty string. Updates lastSpeakerName as a
		// side effect.
		if (speakerName == null) {
			return string.Empty;
		}
		
		speakerName = speakerName.ToUpper();
		
		if (speakerName != lastSpeakerName) {
			lastSpeakerName = speakerName;
		
			return "*" + speakerName + "*: ";
		}
		
		return string.Empty;					
	}

	private string InsertSpeakerLabels (string sourceText) {
		// Replaces each "@name@ " marker (word characters followed by one space) with the speaker
		// label, so repeated markers for the same speaker produce no text.
		Regex regex = new Regex("@(\\w+)@ ");
		
		string result = regex.Replace(sourceText, delegate(Match m) {
			return GetSpeakerLabel(m.Groups[1].ToString());
		});
		
		return result;
	}
	
	/// <summary>
	/// Pops one line, shows it with its speaker label, and in the UI completion callback either
	/// ends the scene, waits for a click on a centred "..." button when the line pauses, or
	/// continues at once. The same queue is shared across these callbacks, so each line is shown
	/// once.
	/// </summary>
	private void DisplayNextLine(Queue<DialogLine> lines, DialogScene scene) {
		// Reached directly when every line of the scene was filtered out by its condition.
		if (lines.Count == 0) {
			DoEndOfScene(scene);
		} else {	
			DialogLine currentLine = lines.Dequeue();
			string displayString = currentLine.body;
			
			if (currentLine.speakerName != null) {
				displayString = GetSpeakerLabel(currentLine.speakerName) + displayString;
			}

			dialogDisplay.DisplayText(displayString, delegate() {
				// Checked after display so the final line goes straight to the scene ending; any
				// pause after it is decided by DoEndOfScene.
				if (lines.Count == 0) {
					DoEndOfScene(scene);
				} else if (currentLine.pause) {
					dialogDisplay.DisplaySingleOption(TextUtils.PadToCenter(DEFAULT_MORE_BUTTON_TEXT, MAX_COLUMNS), delegate() {
						// Clears the count of echoed option lines that DialogUI.Update adds to its
						// row limit.
						dialogDisplay.lastDialogOptionLines = 0;
						DisplayNextLine(lines, scene);
					}, true);
				} else {
					DisplayNextLine(lines, scene);
				}
			});
		}
	}
	
	/// <summary>
	/// Options take precedence over nextScene; with neither, nothing further is shown and the
	/// conversation stays open.
	/// </summary>
	private void DoEndOfScene (DialogScene scene) {
		if (scene.options.Count > 0) {
			dialogDisplay.DisplayOptions(scene.options, delegate(DialogOption option) {
				string text;
				
				// An insertedText replaces the echoed option text; an empty one echoes nothing,
				// and the speaker is stored raw, not upper-cased, as the last speaker.
				if (option.insertedText != null) {
					if (option.speakerName != null) {
						lastSpeakerName = option.speakerName;
					} else {
						lastSpeakerName = string.Empty;
					}
				
					if (option.insertedText == string.Empty) {
						text = string.Empty;
					} else {
						text =  option.insertedText + "\n\n";
					}
				} else {
					// Without insertedText the option is echoed as spoken, with a label only if
					// the speaker changed.
					text = GetSpeakerLabel(option.speakerName) + option.text + "\n\n";
				}
				
				text = TextUtils.WrapText(TextUtils.InterpolateGameVariables(text), MAX_COLUMNS);
				
				// Line count of the echoed text, e.g. a two-line wrap gives 2; empty text still
				// counts 1 because Split returns one element.
				dialogDisplay.lastDialogOptionLines = text.Trim().Split('\n').Length;
				
				if (text != string.Empty) {
					dialogDisplay.DisplayTextInstantly(text);
				}
			
				// The next scene loads before the option's event fires and before the mouse click
				// is consumed.
				LoadScene(option.gotoSceneName);
				
				if (option.eventName != null) {
					EventManager.TriggerEvent(option.eventName);
				}
				
				InputManager.main.UnClickMouse();
			});
		} else if (scene.nextScene != null) {
			if (scene.nextScene == END_SCENE_NAME) {
				ShowEndButton ();
			} else if (scene.lines.Count > 0 && scene.lines.Last().pause) {
				dialogDisplay.DisplaySingleOption(TextUtils.PadToCenter(DEFAULT_MORE_BUTTON_TEXT, MAX_COLUMNS), delegate() {
					dialogDisplay.lastDialogOptionLines = 0;
					LoadScene(scene.nextScene);
				}, true);
			} else {
				LoadScene(scene.nextScene);
			}
		}
	}
	
	// Public enter point
	public static void LoadAndStartConversation (TextAsset conversationXmlFile, Vector3 focalPoint, int dialogLineCount = 0) {
		// Needs an awakened instance whose Start has already fetched the DialogUI; a line count of
		// 0 means the UI's default row count.
		instance.LoadConversation(conversationXmlFile);
		instance.StartConversation(focalPoint, dialogLineCount);
	}
	
	/// <summary>
	/// Debug path enabled by debugTestDialog: waits one frame, suppresses actors, and starts a
	/// conversation loaded from Resources above a named scene object.
	/// </summary>
	IEnumerator TestDialog () {
		// Setup a scene
		yield return null;
		
		Actor.suppressAll = true;
	
		LoadAndStartConversation((TextAsset) Resources.Load("TestConversation"), GameObject.Find("Conway").transform.position + new Vector3(0,2,0), 0);
	
		yield return null;
	}
}
