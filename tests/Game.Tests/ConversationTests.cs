using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>Conversations in a game scene as the player builds it.</summary>
	public class ConversationTests : ProjectTest {
		private readonly List<string> heard = new List<string>();

		/// <summary>A game scene; with the test dialog, DialogManager starts TestConversation as it starts.</summary>
		private void Scene(bool testDialog) {
			if (testDialog) {
				GameScenes.FieldSettings.Add("DialogManager.debugTestDialog=true");
			}
			GameScenes.Install();
			EngineHost.BuildScene(() => GameScenes.Build("GasStation"));
			GameScenes.FieldSettings.Clear();
			foreach (string name in new[] { "end-conversation", "test-conversation-over", "test-directions-asked", "test-thanked" }) {
				EventManager.AddEventListener(name, () => heard.Add(name));
			}
		}

		private TextAsset Conversation(string name, string xml) {
			return (TextAsset)Resources.Load(Write(name + ".xml", xml));
		}

		/// <summary>The rectangle (pixels from the bottom left) of the first GUIText or drawn item whose text ends so.</summary>
		private static float[] RectOf(string kind, string ending) {
			string line = EngineHost.ScreenLines().First(l => l.StartsWith(kind) && l.TrimEnd().EndsWith(ending));
			string[] n = line.Substring(line.IndexOf('(') + 1, line.IndexOf(')') - line.IndexOf('(') - 1).Replace("x", " ").Replace(",", " ")
				.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			return n.Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
		}

		/// <summary>Moves the mouse until the drawn game cursor is just under the top edge of the option's text, then clicks.</summary>
		private static void ClickOption(string ending) {
			for (int i = 0; i < 600 && !ScreenTexts().Any(t => t.TrimEnd().EndsWith(ending)); i++) {
				EngineHost.Step(1f / 60f);
			}
			EngineHost.Run(1f);
			float[] option = RectOf("text", ending);
			for (int i = 0; i < 4; i++) {
				float[] cursor = RectOf("texture", "Cursor");
				float dx = option[0] + 40f - cursor[0], dy = option[1] + option[3] - 4f - (Screen.height - cursor[1]);
				// A pixel of mouse moves the cursor 0.1 * sensitivity of the view across, and times the aspect up.
				float step = 0.1f * GameSettings.main.cursorSensitivity;
				EngineHost.MoveMouse(dx / Screen.width / step, dy / Screen.height / step / ((float)Screen.width / Screen.height));
				EngineHost.Step(1f / 60f);
				EngineHost.Step(1f / 60f);
			}
			Click();
		}

		[Fact]
		public void TestConversationRunsFromLinesToOptionsToTheEnd() {
			Scene(true);
			EngineHost.Run(4f);
			// The first line does not pause, the second waits for a click anywhere.
			Assert.Contains(ScreenTexts(), t => t.Contains(": Evening. This is scene 1 of the act.") && t.Contains(": Evening yourself."));
			Assert.Contains(ScreenTexts(), t => t.StartsWith("CONWAY"));
			Click();
			EngineHost.Run(3f);
			Assert.Contains(ScreenTexts(), t => t.Contains("We haven't met. What brings you out here?") && !t.Contains("Back again"));

			ClickOption("I'm looking for an address.");
			EngineHost.Run(3f);
			Assert.True(GameStateManager.main.CheckCondition("met-joseph"));
			Assert.Contains(ScreenTexts(), t => t.Contains("The computer downstairs may know it."));
			Assert.Equal(new[] { "test-directions-asked" }, heard);

			ClickOption("Thanks.");
			EngineHost.Run(1f);
			Assert.Equal(new[] { "test-directions-asked", "test-thanked" }, heard);
			Click();
			EngineHost.Run(1f);
			Assert.Equal(new[] { "test-directions-asked", "test-thanked", "end-conversation", "test-conversation-over" }, heard);
			Assert.DoesNotContain(ScreenTexts(), t => t.Trim().Length > 0);
			Assert.DoesNotContain(EngineHost.ScreenLines(), l => l.EndsWith(": Black"));
		}

		[Fact]
		public void TravelSceneTravelsToTheLevel() {
			Scene(false);
			EngineHost.Step(1f / 60f);
			DialogManager.LoadAndStartConversation(Conversation("Travel", "<c><scene name=\"intro\" nextScene=\"travel:MarquezFarm\"><line pause=\"false\">Let's go.</line></scene></c>"), Vector3.zero);
			ClickOption("(travel)");
			EngineHost.Run(15f);
			Assert.Equal("MarquezFarm", EngineHost.LoadedLevel);
			Assert.Equal("2", GameStateManager.main.GetGameVar("scene-number").ToString());
		}

		[Theory]
		[InlineData("<c><scene name=\"start\"/></c>", "Every conversation must have a 'intro' scene.")]
		[InlineData("<c><scene name=\"intro\"/><scene name=\"intro\"/></c>", "Duplicate scene name: intro")]
		[InlineData("<c><scene name=\"intro\"><option>Hm.</option></scene></c>", "Option 'Hm.' missing 'goto' attribute.")]
		public void MalformedConversationsThrow(string xml, string message) {
			Scene(false);
			EngineHost.Step(1f / 60f);
			Exception e = Assert.Throws<Exception>(() => DialogManager.LoadAndStartConversation(Conversation("Bad", xml), Vector3.zero));
			Assert.Equal(message, e.Message);
		}
	}
}
