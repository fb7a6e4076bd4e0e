/*
 * Tests the Elkhorn valley's routing and its intro and outro levels through LevelTest. LevelTest
 * builds the title scene's managers when TitleScene loads, and builds nothing for any other load,
 * so those tests read EngineHost.LoadedLevel. Level builds a level's managers and turns off their
 * Conway, then adds the level's prefab roots through Scene, all in one scene build. Shown searches
 * the texts on screen.
 */
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>
	/// A level as the player builds it, the managers of a game scene, with Data/NAME.prefab's roots for the
	/// level's own content (its Conway among them). Travel passes the title scene; other levels are only recorded.
	/// </summary>
	public abstract class LevelTest : SceneTest {
		protected LevelTest() {
			// Set after EngineTest's constructor has cleared SceneBuilder, so the builder is in
			// place for each LevelTest test.
			EngineHost.SceneBuilder = level => {
				if (level == "TitleScene") {
					GameScenes.Build(level);
				}
			};
		}

		protected static void Level(string name) {
			EngineHost.BuildScene(() => {
				GameScenes.Build(name);
				// The managers' own Conway is turned off before Scene adds the prefab's roots, so
				// the only Conway left active is one the prefab brings.
				GameObject.Find("Conway").active = false;
				Scene(name);
			});
		}

		protected static bool Shown(string text) {
			// A substring match, so "Let's go." is found inside a longer line of text.
			return ScreenTexts().Any(t => t.Contains(text));
		}
	}

	public class ElkhornValleyTests : LevelTest {
		[Theory]
		[InlineData(false, "ElkhornValleyIntro")]
		[InlineData(true, "ElkhornValleyOutro")]
		public void TheValleyRoutesToTheIntroUntilTheMineIsComplete(bool complete, string level) {
			Level("ElkhornValley");
			// False routes to the intro and true to the outro, within 3 s of start.
			GameStateManager.main.SetGameVar("elkhorn-mine-complete", complete ? "true" : "false");
			EngineHost.Run(3f);
			Assert.Equal(level, EngineHost.LoadedLevel);
		}

		[Fact]
		public void EnteringTheMineInTheIntroTravelsToThePortal() {
			Level("ElkhornValleyIntro");
			EngineHost.Step(1f / 60f);
			EventManager.TriggerEvent("elkhorn-valley-enter-mine");
			EngineHost.Run(3f);
			Assert.Equal("ElkhornMinePortal", EngineHost.LoadedLevel);
			Assert.Equal("ElkhornMinePortal", GameStateManager.main.GetGameVar("current-scene-name").ToString());
		}

		[Fact]
		public void ShannonWalksOutToTalkAndLeavingCompletesTheMine() {
			Level("ElkhornValleyOutro");
			Find<ElkhornValleyOutro>("/ElkhornValleyOutro").nonArchiveConversation = (TextAsset)Resources.Load(Data("ShannonTalk"));
			EngineHost.Run(20f);
			// At 20 s Shannon's line is not shown yet; by 30 s she is within 0.5 of her end
			// position and the line is shown.
			Assert.False(Shown("Let's go."));
			EngineHost.Run(10f);
			Assert.True(Vector3.Distance(GameObject.Find("/IntroEndPositionShannon").transform.position, GameObject.Find("/Shannon").transform.position) < 0.5f);
			Assert.True(Shown("Let's go."));
			Click();
			EngineHost.Run(1f);
			// The Leave action, a second after the click, loads the Overworld and sets
			// elkhorn-mine-complete.
			Find<Actor>("/Exit").OnModalAction("Leave");
			EngineHost.Run(4f);
			Assert.Equal("Overworld", EngineHost.LoadedLevel);
			Assert.True(GameStateManager.main.CheckCondition("elkhorn-mine-complete"));
		}
	}
}
