/*
 * Tests GameStateManager's conditions, deltas and saves on a small variables file: act one holds x
 * = 3, door = open, flag = true and off = false, and act two holds y = 7. GameStateTest writes
 * that file into temp and points Resources at temp, and State builds a manager with the file set
 * before Awake. Bare names are read from act one, as the "one:nosuch" message shows.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>A world whose Resources folder is the temporary one, holding a small variables file.</summary>
	public abstract class GameStateTest : ProjectTest {
		protected GameStateTest() {
			Write("variables.xml", "<variables><act name=\"one\">"
				+ "<variable name=\"x\" default=\"3\"/><variable name=\"door\" default=\"open\"/>"
				+ "<variable name=\"flag\" default=\"true\"/><variable name=\"off\" default=\"false\"/>"
				+ "</act><act name=\"two\"><variable name=\"y\" default=\"7\"/></act></variables>");
			// Write returns temp/variables, and pointing Resources at temp lets State load the
			// file by the bare name "variables".
			EngineHost.ResourcesPath = temp;
		}

		/// <summary>A GameStateManager as a scene holds it: the variables file set before Awake.</summary>
		protected static GameStateManager State() {
			GameStateManager state = null;
			EngineHost.BuildScene(() => {
				state = new GameObject("GameStateManager").AddComponent<GameStateManager>();
				state.gameVariablesXmlFile = (TextAsset)Resources.Load("variables");
			});
			return state;
		}
	}

	public class GameStateTests : GameStateTest {
		/// <summary>
		/// Here + joins terms, | gives alternatives and ! negates; "nosuch=nosuch" is expected true
		/// even though the name is unknown, "off|" and an empty condition are false, and
		/// "two:y&lt;7" is false because y is exactly 7.
		/// </summary>
		[Theory]
		[InlineData("door=open", true)]
		[InlineData("door=shut", false)]
		[InlineData("nosuch=nosuch", true)]
		[InlineData("x>2", true)]
		[InlineData("x>3", false)]
		[InlineData("4>x", true)]
		[InlineData("x<4", true)]
		[InlineData("two:y<7", false)]
		[InlineData("flag", true)]
		[InlineData("off", false)]
		[InlineData("!off", true)]
		[InlineData("!flag", false)]
		[InlineData("off|flag", true)]
		[InlineData("off|", false)]
		[InlineData("flag+x>2", true)]
		[InlineData("flag+off", false)]
		[InlineData("", false)]
		public void ConditionForms(string condition, bool expected) {
			Assert.Equal(expected, State().CheckCondition(condition));
		}

		[Theory]
		[InlineData("flag|off+flag", "mix")]
		[InlineData("nosuch", "No such game variable 'one:nosuch'")]
		[InlineData("!nosuch", "No such")]
		[InlineData("nosuch>1", "No such")]
		public void BadConditionsThrow(string condition, string message) {
			GameStateManager state = State();
			Assert.Contains(message, Assert.Throws<Exception>(() => state.CheckCondition(condition)).Message);
		}

		[Fact]
		public void SetGameVarAppliesDeltasToKnownNamesOnly() {
			GameStateManager state = State();
			// x starts at 3, so "+2" gives 5; "one:x" names the same variable, so "-1" then gives
			// 4.
			Assert.Equal("5", state.SetGameVar("x", "+2").ToString());
			Assert.Equal("4", state.SetGameVar("one:x", "-1").ToString());
			Assert.Throws<Exception>(() => state.SetGameVar("nosuch", "1"));
		}

		[Fact]
		public void SaveIsReadBackByTheNextScene() {
			// Every later level load builds a new manager from the same file, and that manager is
			// what reads the save.
			EngineHost.SceneBuilder = level => State();
			GameStateManager state = State();
			string path = GlobalPersistentState.Get().saveGame.saveFilePath;
			// The save lies under temp/Documents because ProjectTest points HOME at temp.
			Assert.StartsWith(Path.Combine(temp, "Documents"), path);
			Assert.True(File.Exists(path));
			state.SetGameVar("door", "shut");
			state.SetGameVar("two:y", "+1");
			// After these deltas y is 7 + 1 = 8 and x is 3 - 5 = -2, values the next scene's
			// manager must read back instead of the file's defaults.
			state.SetGameVar("x", "-5");
			state.Save();

			Application.LoadLevel("Next");
			// One frame lets the queued load run and build the next manager.
			EngineHost.Step(1f / 60f);
			Assert.NotSame(state, GameStateManager.main);
			Assert.Equal("shut", GameStateManager.main.GetGameVar("door").ToString());
			Assert.Equal("8", GameStateManager.main.GetGameVar("two:y").ToString());
			Assert.Equal("-2", GameStateManager.main.GetGameVar("x").ToString());
		}
	}
}
