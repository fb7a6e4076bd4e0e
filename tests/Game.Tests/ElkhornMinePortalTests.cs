/*
 * Replaces the engine's level building with a list, so travel only records level names. Tests then
 * check the portal scene's console aliases, lights and collapse, the rubble's motion, and the end
 * of the remains scene, through the names recorded and the persistent state left for the title
 * scene.
 */
using System.Collections.Generic;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>The levels the game asks for are recorded, not built.</summary>
	public class ElkhornMinePortalTests : SceneTest {
		private readonly List<string> levels = new List<string>();

		public ElkhornMinePortalTests() {
			// Every level the game asks to build is appended here instead of being built.
			EngineHost.SceneBuilder = levels.Add;
		}

		[Fact]
		public void AliasesRunAndTheCollapseTravelsToTheMineWithItsTitles() {
			Scene("ElkhornMinePortal");
			// A save that met Shannon already starts at the arch, without the intro's conversation.
			GameStateManager.main.SetGameVar("met-shannon", "true");
			EngineHost.Step(1f / 60f);
			DeveloperConsole console = Find<DeveloperConsole>("/_Console");
			foreach (string alias in new[] { "SkipToArch", "CellphoneOn", "CellphoneOff", "TurnOffLights" }) {
				// Each alias must report that it ran; an unknown alias would give a different
				// reply.
				Assert.StartsWith("Ran ", console.RunCommand(alias));
			}
			EngineHost.Run(1.5f);
			Assert.True(GameObject.Find("/ConwayUsingPA").active);
			Assert.Same(Find<CharacterLantern>("/PortalLights/Lantern").lampLight, LineLightGlobal.main.primaryLight);
			EventManager.TriggerEvent("elkhorn-mine-portal-collapse");
			EngineHost.Run(11f);
			// Eleven seconds after the collapse no level has been requested yet; by thirteen the
			// title scene has been.
			Assert.Empty(levels);
			EngineHost.Run(2f);
			Assert.Equal(new[] { "TitleScene" }, levels);
			GlobalPersistentState next = GlobalPersistentState.main;
			// The title scene is told to load the mine next and to show its titles.
			Assert.Equal(("ElkhornMine", true), (next.sceneNameToLoad, next.showTitles));
			Assert.Equal(("ACT I,\nSCENE II", "ELKHORN\nMINE"), (next.headingText, next.subHeadingText));
		}

		[Fact]
		public void TheRubbleShakesAboutItsPlaceUnderThePortal() {
			Scene("ElkhornMinePortal");
			EngineHost.Run(0.5f);
			Vector3 rubble = GameObject.Find("/ElkhornMinePortal").transform.Find("Rubble").localPosition;
			// The rubble may move while it shakes but stays within 0.3 of its place at (1, 0, 0).
			Assert.InRange(Vector3.Distance(rubble, new Vector3(1f, 0f, 0f)), 0f, 0.3f);
		}

		[Fact]
		public void RemainsEndTravelsToTheValleyOutroWithoutTitles() {
			// Built directly rather than through Scene, with the ending component added by hand.
			EngineHost.BuildScene(() => {
				GameScenes.Build("ElkhornMineRemains");
				new GameObject("ElkhornMineRemainsEnding").AddComponent<ElkhornMineRemainsEnding>();
			});
			EngineHost.Step(1f / 60f);
			EventManager.TriggerEvent("elkhorn-mine-end-shannon-segment");
			// The scene number and next scene name are set at once when the event fires, before
			// any level request.
			Assert.Equal("1", GameStateManager.main.GetGameVar("scene-number").ToString());
			Assert.Equal("ElkhornValleyOutro", GameStateManager.main.GetGameVar("current-scene-name").ToString());
			EngineHost.Run(2.5f);
			Assert.Equal(new[] { "TitleScene" }, levels);
			Assert.Equal(("ElkhornValleyOutro", false), (GlobalPersistentState.main.sceneNameToLoad, GlobalPersistentState.main.showTitles));
		}
	}
}
