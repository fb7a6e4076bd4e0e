/*
 * Tests start the whole game through GameScenes and step simulated time to check what the player
 * sees: the texts in the order they show, the save file written to the save folder, the save
 * selection on a later run, the pause menu notes, the P key freezing game time, and the ending's
 * captions before the quit. TextsShown and ClickWhenShown poll the engine host frame by frame at
 * 60 frames a second; the first collects distinct texts, the second waits for a named button.
 * EarlierRun writes a save and resets the host, so the next GameScenes.Start finds that save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>The game as the player starts it.</summary>
	public class StartTests : ProjectTest {
		/// <summary>Steps frames, noting each GUIText text in the order it first shows.</summary>
		private static List<string> TextsShown(float seconds) {
			List<string> shown = new List<string>();
			// The end is set in game time, which moves only when a frame is stepped.
			float end = Time.time + seconds;
			while (Time.time < end) {
				EngineHost.Step(1f / 60f);
				foreach (string text in ScreenTexts()) {
					// A text counts once, at the frame it first shows, so a text on screen for
					// many frames is listed once and in first-seen order.
					if (!shown.Contains(text)) {
						shown.Add(text);
					}
				}
			}
			return shown;
		}

		private static string SaveFile() {
			return File.ReadAllText(Path.Combine(SaveGame.GetSaveFolder(), "save.krz"));
		}

		private static void ClickWhenShown(string button) {
			// Waits at most 600 frames, 10 seconds of game time, for a screen line that starts
			// with "button" and ends with ": " plus the label, and clicks even if it never shows.
			for (int i = 0; i < 600 && !EngineHost.ScreenLines().Any(l => l.StartsWith("button") && l.EndsWith(": " + button)); i++) {
				EngineHost.Step(1f / 60f);
			}
			EngineHost.Click(button);
		}

		[Fact]
		public void FirstRunShowsTheTitleThenTheCardAndLoadsTheScene() {
			GameScenes.Start();
			List<string> shown = TextsShown(20f);
			// Three distinct texts: the first is not checked by content, and the two after it must
			// be the act card and then the sign.
			Assert.Equal(3, shown.Count);
			// The double backslash makes a literal backslash and n in the expected text, not a
			// line break.
			Assert.Equal(new[] { "ACT I,\\nSCENE I", "EQUUS\\nOILS" }, shown.Skip(1));
			Assert.Equal("GasStation", EngineHost.LoadedLevel);
			Assert.Contains("name=\"act-one-started\" value=\"true\"", SaveFile());
			Assert.Contains("name=\"current-scene-name\" value=\"GasStation\"", SaveFile());
		}

		/// <summary>A save from an earlier run, further on in the story.</summary>
		private static void EarlierRun() {
			GameScenes.Start();
			GameStateManager.main.SetGameVar("act-one-started", "true");
			GameStateManager.main.SetGameVar("current-scene-name", "MarquezFarm");
			GameStateManager.main.SetGameVar("met-joseph", "true");
			GameStateManager.main.Save();
			// The save stays on disk across the reset; RethrowExceptions is set after the reset.
			EngineHost.Reset();
			EngineHost.RethrowExceptions = true;
		}

		[Theory]
		[InlineData("Continue", "MarquezFarm", "true")]
		[InlineData("Start Act I anew", "GasStation", "false")]
		public void LaterRunOffersTheSaveSelection(string choice, string scene, string metJoseph) {
			EarlierRun();
			GameScenes.Start();
			ClickWhenShown(choice);
			EngineHost.Run(20f);
			Assert.Equal(scene, EngineHost.LoadedLevel);
			Assert.Equal(metJoseph, GameStateManager.main.GetGameVar("met-joseph").ToString());
			Assert.True(GameStateManager.main.CheckCondition("act-one-started"));
		}

		[Fact]
		public void EscapeOpensThePauseMenuWhoseNotesPassTheirConditions() {
			GameScenes.Start();
			EngineHost.Run(20f);
			EngineHost.PressKey(KeyCode.Escape);
			ClickWhenShown("Notes");
			EngineHost.Step(1f / 60f);
			EngineHost.Step(1f / 60f);
			// A button's label is the text after "): "; Back comes first, then the notes shown
			// after the opening 20 seconds.
			List<string> buttons = EngineHost.ScreenLines().Where(l => l.StartsWith("button")).Select(l => l.Substring(l.IndexOf("): ") + 3)).ToList();
			Assert.Equal(new[] { "Back", "The road", "Equus Oils" }, buttons);
		}

		[Fact]
		public void PFreezesGameTimeInAGameSceneAndPAgainResumesIt() {
			GameScenes.Install();
			// After Install the level is loaded directly with Application.LoadLevel, not through
			// Start.
			Application.LoadLevel("GasStation");
			EngineHost.Run(1f);
			EngineHost.PressKey(KeyCode.P);
			EngineHost.Step(1f / 60f);
			EngineHost.Step(1f / 60f);
			// Read after two stepped frames, so the key press has been handled.
			float frozen = Time.time;
			for (int i = 0; i < 60; i++) {
				EngineHost.Step(1f / 60f);
			}
			// Sixty more frames are stepped, yet game time must not move at all.
			Assert.Equal(frozen, Time.time);
			EngineHost.PressKey(KeyCode.P);
			EngineHost.Run(1f);
			// After the second P press, one second of running must add more than 0.9 seconds of
			// game time.
			Assert.True(Time.time > frozen + 0.9f);
		}

		[Fact]
		public void TheEndingShowsItsThreeCaptionsAndQuits() {
			GameScenes.Install();
			Application.LoadLevel(GameScenes.EndingScene);
			// Blank texts are dropped; the three captions must show in this order within 17.5
			// seconds, and the quit comes only in the next second.
			Assert.Equal(new[] { "THIS IS THE\\nEND OF\\nTHE DEMO", "THANK YOU\\nFOR PLAYING", "ACT I:\\nDECEMBER 2012" }, TextsShown(17.5f).Where(t => t.Trim().Length > 0));
			Assert.False(EngineHost.QuitRequested);
			EngineHost.Run(1f);
			Assert.True(EngineHost.QuitRequested);
		}
	}
}
