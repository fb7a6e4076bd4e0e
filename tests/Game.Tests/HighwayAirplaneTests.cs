/*
 * Tests the highway airplane scene: at start it marks overworld-visited-airplane and shows Shannon
 * only when shannon-companion is true. The Leave action loads the Overworld once and records the
 * highway as the overworld location.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>The highway of Data/HighwayAirplane.prefab, with the levels it loads recorded.</summary>
	public class HighwayAirplaneTests : SceneTest {
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void TheVisitIsMarkedAndShannonRidesOnlyAsACompanion(bool companion) {
			Scene("HighwayAirplane");
			GameObject shannon = GameObject.Find("/Shannon");
			GameStateManager.main.SetGameVar("shannon-companion", companion ? "true" : "false");
			EngineHost.Step(1f / 60f);
			Assert.True(GameStateManager.main.CheckCondition("overworld-visited-airplane"));
			Assert.Equal(companion, shannon.active);
		}

		[Fact]
		public void LeavingLoadsTheOverworld() {
			List<string> loaded = new List<string>();
			// The builder adds each loaded level's name to the list and builds nothing, so the
			// list holds exactly the loads.
			EngineHost.SceneBuilder = loaded.Add;
			Scene("HighwayAirplane");
			EngineHost.Run(0.5f);
			GameObject.Find("/LeaveActor").SendMessage("OnModalAction", "Leave", SendMessageOptions.DontRequireReceiver);
			EngineHost.Run(1.5f);
			Assert.Equal(new[] { "Overworld" }, loaded);
			Assert.Equal("HighwayAirplane", GameStateManager.main.GetGameVar("overworld-location").ToString());
		}
	}
}
