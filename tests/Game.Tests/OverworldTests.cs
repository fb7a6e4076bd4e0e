/*
 * Tests drive the overworld scene through the engine host: each builds the scene, steps simulated
 * time, then clicks a world point or sends a message and checks the truck's position, the road
 * title text, the camera or game variables. Clicks go through ClickAt, which turns a world point
 * into a screen aim before clicking. Two tests swap in their own scene builder so each level load
 * is noted in the shared loaded list before it is built, which lets them assert which levels load
 * and in what order. Each test runs 0.1 seconds after building the scene, before any input.
 */
using System.Collections.Generic;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>The road map of Data/Overworld.prefab, with the levels it loads recorded.</summary>
	public class OverworldTests : SceneTest {
		/// <summary>
		/// Filled only by the scene builders the tests install; xUnit makes a new class instance
		/// for each test, so each test starts with it empty.
		/// </summary>
		private readonly List<string> loaded = new List<string>();

		/// <summary>Moves the game cursor, in screen space on the map, over the point and clicks there.</summary>
		private static void ClickAt(Vector3 point) {
			// The world point is projected through the main camera to viewport coordinates, where
			// 0 to 1 spans the screen, before aiming.
			Aim(Camera.main.WorldToViewportPoint(point));
			Click();
		}

		private static void Near(Vector3 expected, Vector3 actual) {
			// Passes when the two points lie less than 0.1 apart in straight-line distance; a
			// failing run reports both.
			Assert.True(Vector3.Distance(expected, actual) < 0.1f, "expected " + expected + ", was " + actual);
		}

		[Fact]
		public void AClickOnTheRoadDrivesTheTruckThereAndTheTitleNamesTheRoad() {
			Scene("Overworld");
			EngineHost.Run(0.1f);
			ClickAt(new Vector3(1f, 0f, 4f));
			// Right after the click the title still reads OLD ROAD; it reads MINE ROAD only after
			// 3 seconds of driving to (1, 0, 4).
			Assert.Equal("OLD ROAD", Find<GUIText>("/RoadTitle/Text/Plain").text);
			EngineHost.Run(3f);
			Near(new Vector3(1f, 0f, 4f), OverworldTruck.main.transform.position);
			Assert.Equal("MINE ROAD", Find<GUIText>("/RoadTitle/Text/Plain").text);
		}

		/// <summary>The title scene is built to go on to the level, and the level's managers read the save back.</summary>
		[Fact]
		public void ALocationsActionTravelsThroughTheTitlesToItsLevel() {
			// Notes each level name before building it with GameScenes.Build, so the assertion
			// below sees every load in order.
			EngineHost.SceneBuilder = level => {
				loaded.Add(level);
				GameScenes.Build(level);
			};
			Scene("Overworld");
			EngineHost.Run(0.1f);
			OverworldTruck truck = OverworldTruck.main;
			ClickAt(new Vector3(6f, 0f, 2f));
			EngineHost.Run(4f);
			// DontRequireReceiver keeps SendMessage from logging an error when no component on the
			// actor handles OnModalAction.
			GameObject.Find("/MarquezFarmActor").SendMessage("OnModalAction", "Enter", SendMessageOptions.DontRequireReceiver);
			EngineHost.Run(14f);
			// Entering goes through TitleScene first and only then MarquezFarm; the 14 seconds
			// cover both loads.
			Assert.Equal(new[] { "TitleScene", "MarquezFarm" }, loaded);
			Assert.Equal("2", GameStateManager.main.GetGameVar("scene-number").ToString());
			Assert.Equal("MarquezFarm", GameStateManager.main.GetGameVar("current-scene-name").ToString());
			Assert.True(truck.odometer > 5f);
			// The saved odometer is the truck's reading cut to a whole number, so a reading of 5.7
			// would be saved as 5.
			Assert.Equal((int)truck.odometer, GameStateManager.main.GetGameVar("odometer").ToInteger());
		}

		[Fact]
		public void LoadOverworldPutsTheTruckAtTheSavedLocation() {
			// Builds each loaded level with the same Scene helper the test starts with, so the
			// reloaded Overworld is set up the same way.
			EngineHost.SceneBuilder = level => {
				loaded.Add(level);
				Scene(level);
			};
			Scene("Overworld");
			EngineHost.Run(0.1f);
			GameStateManager.main.SetGameVar("overworld-location", "MarquezFarm");
			Send("/SceneChangeManager", "LoadOverworld");
			EngineHost.Run(2.5f);
			Assert.Equal(new[] { "Overworld" }, loaded);
			Near(new Vector3(6f, 0f, 2f), OverworldTruck.main.transform.position);
			// The camera must sit exactly over the saved location in x and z, while the truck only
			// has to be within 0.1 of it.
			Assert.Equal(new Vector2(6f, 2f), new Vector2(Camera.main.transform.position.x, Camera.main.transform.position.z));
		}
	}
}
