/*
 * Drives the gas station scene, built from its data prefab, through its truck, traffic, entrance
 * glow, level switch, lamp, engine, die and TV, and checks renderer, animation and game-variable
 * state. SceneTest points Resources back at the project's after GameStateTest moved them to temp.
 * It adds Scene, which turns the prefab's children into roots, and Find and Send helpers that take
 * a path. Several theories set a variable before the first Step, so that a state read at start can
 * be compared with the same change made by event afterwards.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests {
	/// <summary>A scene built from Data/NAME.prefab with the project's Resources and a temporary documents folder.</summary>
	public abstract class SceneTest : GameStateTest {
		protected SceneTest() {
			// Resets only the Resources path; the small variables file stays in temp.
			EngineHost.ResourcesPath = ProjectResources();
		}

		/// <summary>The children of the prefab's root become the scene's roots, so the scripts find them by "/Name".</summary>
		protected static void Scene(string name) {
			string data = Data(name);
			EngineHost.BuildScene(() => {
				// The prefab is loaded and instantiated inside BuildScene, while its path is
				// computed before the builder runs.
				GameObject scene = (GameObject)Object.Instantiate(Resources.Load(data, typeof(GameObject)));
				// ToArray takes the children first, because unparenting each root changes the
				// child list being walked.
				foreach (Transform root in scene.transform.Cast<Transform>().ToArray()) {
					root.parent = null;
				}
			});
		}

		protected static T Find<T>(string path) where T : Component {
			return GameObject.Find(path).GetComponent<T>();
		}

		protected static void Send(string path, string message) {
			// With DontRequireReceiver, a message nothing handles passes silently; a path that
			// finds no object still throws on the null result.
			GameObject.Find(path).SendMessage(message, SendMessageOptions.DontRequireReceiver);
		}
	}

	public class GasStationTests : SceneTest {
		[Theory]
		[InlineData(true, 1f)]
		[InlineData(false, 0.5f)]
		public void SceneStartBringsTheTruckInAndLightsTheTraffic(bool dusk, float albedo) {
			Scene("GasStation");
			GasStation.main.isDusk = dusk;
			EngineHost.Run(0.1f);
			AnimationState enter = Find<Animation>("/GasStationTruck")["GasStationTruckEnter"];
			Assert.True(enter.enabled && enter.time > 0f);
			Assert.Equal(albedo, Find<GasStationTraffic>("/GasStationTraffic").vehicles[0].body.renderer.material.GetFloat("_Albedo"));
		}

		[Fact]
		public void EntranceGlowsOnlyWhileThePlayerIsInTheArea() {
			Scene("GasStation");
			Transform conway = GameObject.Find("/Conway").transform;
			Material glow = Find<Renderer>("/GasStation/EntranceGlow").material;
			// At x = 10 the glow settles in 0.45 to 0.5, the cursor entering raises it to 0.95 to
			// 1, and at x = 20 it fades to 0 to 0.05.
			conway.position = new Vector3(10f, 0f, 0f);
			EngineHost.Run(1f);
			Assert.InRange(glow.GetFloat("_Albedo"), 0.45f, 0.5f);
			Send("/GasStationEntrance", "OnCursorEnter");
			EngineHost.Run(1f);
			Assert.InRange(glow.GetFloat("_Albedo"), 0.95f, 1f);
			conway.position = new Vector3(20f, 0f, 0f);
			EngineHost.Run(1f);
			Assert.InRange(glow.GetFloat("_Albedo"), 0f, 0.05f);
		}

		/// <summary>Conway walks up to the entrance, or in the basement up to the staircase.</summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void EntranceSwitchesTheLevelAndLeavesTheCompanionsWithJoseph(bool down) {
			Scene("GasStation");
			// Going down starts on the surface at (0, 0, 5) and ends at y = -5; going up starts in
			// the basement at (0, -5, 5) and ends at y = 0.
			Vector3 start = down ? new Vector3(0f, 0f, 5f) : new Vector3(0f, -5f, 5f);
			Transform conway = GameObject.Find("/Conway").transform;
			// Conway and the camera rig's actor are placed together at the start point.
			conway.position = GameObject.Find("/GasStationCameraRig/Actor").transform.position = start;
			EngineHost.Step(1f / 60f);
			// Only on the way up are the companions told to wait, and then the hound follows
			// Conway's agent; on the way down its target is null.
			if (!down) {
				EventManager.TriggerEvent("companions-wait-with-joseph");
			}
			EngineHost.Run(0.1f);
			// By 0.1 s the level has switched: the basement renderers show when going down and the
			// surface shows when going up.
			Assert.Equal(down, Find<Renderer>("/GasStation/Underground").enabled);
			Assert.Equal(!down, Find<Renderer>("/GasStation/Surface").enabled);
			Assert.Equal(down, Find<Renderer>("/GasStationEngine/UndergroundEngine").enabled);
			EngineHost.Run(3.5f);
			Assert.Equal(down ? -5f : 0f, conway.position.y, 3);
			Assert.Equal(down ? null : conway.GetComponent<NavMeshAgent>(), Find<CharacterFollower>("/Hound").target);
		}

		[Fact]
		public void JosephHandingTheLampOverRaisesItAndItsOverlays() {
			Scene("GasStation");
			EngineHost.Step(1f / 60f);
			EventManager.TriggerEvent("joseph-hands-light-to-conway");
			// Two seconds after the handover the lamp is in 0.9 to 1 and both lamp clips play;
			// three seconds after the breaker reset it is in 0 to 0.05 and the lamp clip has
			// stopped.
			EngineHost.Run(2f);
			Animation clips = GasStationConway.main.animation;
			Assert.InRange(GasStationConway.main.lamp, 0.9f, 1f);
			Assert.True(clips["GasStationConwayLamp"].enabled);
			Assert.True(clips["ConwayIdleLamp"].enabled);
			Assert.InRange(clips["ConwayIdleLamp"].weight, 0.9f, 1f);
			EventManager.TriggerEvent("reset-circuit-breaker");
			EngineHost.Run(3f);
			Assert.InRange(GasStationConway.main.lamp, 0f, 0.05f);
			Assert.False(clips["GasStationConwayLamp"].enabled);
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void EngineRunsWithThePowerOfTheBreaker(bool resetBeforeLoad) {
			Scene("GasStation");
			if (resetBeforeLoad) {
				GameStateManager.main.SetGameVar("reset-circuit-breaker", "true");
			}
			EngineHost.Step(1f / 60f);
			AnimationState run = Find<Animation>("/GasStationEngine")["GasStationEngineRun"];
			Assert.Equal(resetBeforeLoad, run.enabled);
			if (!resetBeforeLoad) {
				EventManager.TriggerEvent("reset-circuit-breaker");
			}
			EngineHost.Run(0.5f);
			Assert.Equal(resetBeforeLoad ? 1f : 0.5f, run.weight, 1);
			EngineHost.Run(2f);
			Assert.Equal(1f, run.weight);
		}

		[Fact]
		public void TrafficClipsStayStillUntilAPassPlaysThem() {
			Scene("GasStation");
			EngineHost.Step(1f / 60f);
			// A pass, after a random gap, shows the car as it plays its clip; till then every clip is still.
			bool passing = GameObject.Find("/GasStationTraffic/Car") != null;
			foreach (AnimationState clip in Find<Animation>("/GasStationTraffic")) {
				// Because && binds tighter than ||, this passes when a car is passing or when this
				// clip is both disabled and at time 0.
				Assert.True(passing || !clip.enabled && clip.time == 0f);
			}
		}

		[Fact]
		public void TheLampActionMakesTheDieAvailableOnlyInTheDark() {
			Scene("GasStation");
			EngineHost.Step(1f / 60f);
			EventManager.TriggerEvent("joseph-hands-light-to-conway");
			Behaviour dieActor = GasStationD20.main.actor;
			Assert.False(dieActor.enabled);
			// Each OnCursorUp toggles the lamp: turning it off enables the die actor, turning it
			// back on disables it, and after grab-d20 turning it off no longer enables it.
			Send("/LampAction", "OnCursorUp");
			Assert.True(dieActor.enabled && !GasStationConway.main.lampEnabled);
			Send("/LampAction", "OnCursorUp");
			Assert.False(dieActor.enabled || !GasStationConway.main.lampEnabled);
			EventManager.TriggerEvent("grab-d20");
			Send("/LampAction", "OnCursorUp");
			Assert.False(dieActor.enabled);
		}

		[Fact]
		public void GrabbingTheDieLeavesOnlyTheGamersTable() {
			Scene("GasStation");
			EngineHost.Step(1f / 60f);
			EventManager.TriggerEvent("grab-d20");
			// The gamer is removed, while the table and its lines stay.
			Assert.Null(GameObject.Find("/GasStationGamers/GasStationGamers/Gamer"));
			Assert.NotNull(GameObject.Find("/GasStationGamers/GasStationGamers/GamerTable"));
			Assert.True(Find<Renderer>("/GasStationGamers/GasStationGamers/GamerTableLines").enabled);
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void PickingUpTheDieTurnsTheTvOff(bool pickedBeforeLoad) {
			Scene("GasStation");
			GameObject tv = GameObject.Find("/GasStation/TvScreen");
			// Set before the first Step to test the start-up path; the event path then turns the
			// TV off and records picked-up-d20.
			if (pickedBeforeLoad) {
				GameStateManager.main.SetGameVar("picked-up-d20", "true");
			}
			EngineHost.Step(1f / 60f);
			Assert.Equal(!pickedBeforeLoad, tv.active);
			EventManager.TriggerEvent("grab-d20");
			Assert.False(tv.active);
			Assert.True(GameStateManager.main.CheckCondition("picked-up-d20"));
		}
	}
}
