using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Player {
	/// <summary>
	/// Builds the scenes the engine's player would load: the opening scene, "TitleScene", and for
	/// any other level the managers every game scene holds (the level's own content is not part of
	/// this project). Fields are set before Awake, as a scene load does.
	/// </summary>
	public static class GameScenes {
		public const string OpeningScene = "Opening";
		/// <summary>The scene the mine entrance's ending loads: its captions, then the game quits.</summary>
		public const string EndingScene = "IGFDemoEndingScene";

		/// <summary>"Type.field=value" settings, applied to each component of that type as scenes are built.</summary>
		public static readonly List<string> FieldSettings = new List<string>();

		/// <summary>Makes the engine build scenes here when the game loads a level.</summary>
		public static void Install() {
			EngineHost.SceneBuilder = Build;
		}

		/// <summary>Installs the builder and loads the opening scene, as the player starts the game.</summary>
		public static void Start() {
			Install();
			EngineHost.BuildScene(() => Build(OpeningScene));
			EngineHost.LoadedLevel = OpeningScene;
		}

		public static void Build(string name) {
			Console.WriteLine("[player] scene: " + name);
			if (name == OpeningScene) {
				BuildOpening();
			} else if (name == "TitleScene") {
				BuildTitle();
			} else if (name == EndingScene) {
				BuildEnding();
			} else {
				BuildGameScene();
				Console.WriteLine("[player] The level " + name + "'s own content is not part of this project: the scene holds the managers every game scene has, an empty Conway, and a stand-in that ends the level's intro.");
			}
			ApplyFieldSettings();
		}

		private static void BuildOpening() {
			Managers(false);
			new GameObject("InitialSceneSetup").AddComponent<InitialSceneSetup>();
			InitialSceneTitleText title = new GameObject("InitialSceneTitleText").AddComponent<InitialSceneTitleText>();
			title.headingTextRenderer = TitleRenderer();
			new GameObject("InitialSaveGameSelection").AddComponent<InitialSaveGameSelection>();
		}

		private static void BuildTitle() {
			MainCamera();
			new GameObject("EventManager").AddComponent<EventManager>();
			new GameObject("InputManager").AddComponent<InputManager>();
			TitleText title = new GameObject("TitleText").AddComponent<TitleText>();
			title.headingTextRenderer = TitleRenderer();
		}

		private static void BuildEnding() {
			MainCamera();
			new GameObject("IGFDemoEnd").AddComponent<IGFDemoEnd>().headingTextRenderer = TitleRenderer();
		}

		private static void BuildGameScene() {
			GameObject conway = new GameObject("Conway");
			conway.tag = "Player";
			Managers(true);
			GameObject cursor = new GameObject("Cursor");
			cursor.AddComponent<Cursor>();
			GUIManager gui = new GameObject("GUIManager").AddComponent<GUIManager>();
			gui.dialogBoxPrefab = (GameObject)Resources.Load("DialogBox", typeof(GameObject));
			gui.dialogTextRendererPrefab = (GameObject)Resources.Load("DialogTextRenderer", typeof(GameObject));
			gui.dialogTextRendererButtonPrefab = (GameObject)Resources.Load("DialogTextRendererButton", typeof(GameObject));
			GameObject dialog = new GameObject("DialogManager");
			dialog.AddComponent<DialogManager>();
			dialog.AddComponent<DialogUI>();
			new GameObject("Pause").AddComponent<Pause>();
			// Made last, so that its Start comes after the managers' Starts register their listeners.
			new GameObject("Level").AddComponent<LevelStandIn>();
		}

		/// <summary>The camera and the managers that the opening scene and every game scene share.</summary>
		private static void Managers(bool gameScene) {
			MainCamera();
			GameStateManager state = new GameObject("GameStateManager").AddComponent<GameStateManager>();
			state.gameVariablesXmlFile = (TextAsset)Resources.Load("GameVariables", typeof(TextAsset));
			new GameObject("EventManager").AddComponent<EventManager>();
			InputManager input = new GameObject("InputManager").AddComponent<InputManager>();
			input.cursorTexture = Texture("Cursor");
			input.cursorMouseDownTexture = Texture("CursorDown");
			PauseMenu pause = new GameObject("PauseMenu").AddComponent<PauseMenu>();
			pause.notesXmlFile = (TextAsset)Resources.Load("Notes", typeof(TextAsset));
			pause.font = (Font)Resources.Load("Font", typeof(Font));
			pause.blackTexture = Texture("Black");
			pause.transparentTexture = Texture("Transparent");
			new GameObject("SceneChangeManager").AddComponent<SceneChangeManager>();
			new GameObject("AudioManager").AddComponent<AudioManager>();
		}

		private static void MainCamera() {
			GameObject camera = new GameObject("Main Camera");
			camera.tag = "MainCamera";
			// Back from the origin, where Conway stands, so that he is in view.
			camera.transform.position = new Vector3(0f, 1f, -10f);
			camera.AddComponent<UnityEngine.Camera>();
			camera.AddComponent<AudioListener>();
			camera.AddComponent<CameraFader>().blackTexture = Texture("Black");
		}

		/// <summary>A text renderer in the middle of the screen with one plain layer.</summary>
		private static TextRenderer TitleRenderer() {
			GameObject holder = new GameObject("TitleTextRenderer");
			holder.transform.position = new Vector3(0.5f, 0.5f, 0f);
			GameObject layerObject = new GameObject("Default");
			layerObject.transform.parent = holder.transform;
			layerObject.transform.localPosition = Vector3.zero;
			TextRendererLayer layer = new TextRendererLayer();
			layer.token = string.Empty;
			layer.guiText = layerObject.AddComponent<GUIText>();
			TextRenderer renderer = holder.AddComponent<TextRenderer>();
			renderer.layers = new List<TextRendererLayer> { layer };
			return renderer;
		}

		private static Texture2D Texture(string name) {
			return (Texture2D)Resources.Load(name, typeof(Texture2D));
		}

		/// <summary>Sets each "Type.field=value" on the components of that type that the scene holds.</summary>
		private static void ApplyFieldSettings() {
			foreach (string setting in FieldSettings) {
				int dot = setting.IndexOf('.'), eq = setting.IndexOf('=');
				string typeName = setting.Substring(0, dot);
				string fieldName = setting.Substring(dot + 1, eq - dot - 1);
				string value = setting.Substring(eq + 1);
				foreach (UnityEngine.Object found in UnityEngine.Object.FindObjectsOfType(typeof(Component))) {
					if (found.GetType().Name != typeName) {
						continue;
					}
					FieldInfo field = found.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.Public);
					if (field == null) {
						Console.WriteLine("[player] " + typeName + " has no public field " + fieldName);
						continue;
					}
					field.SetValue(found, field.FieldType.IsEnum ? Enum.Parse(field.FieldType, value, true) : Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
				}
			}
		}
	}
}
