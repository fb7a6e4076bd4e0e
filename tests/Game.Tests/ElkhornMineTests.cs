/*
 * Builds the Elkhorn mine over a game scene, drives its tram, turntable, lights, Shannon and exit
 * through console commands, events, clicks and timed frames, and checks the component state that
 * results. Mine is the setup that most of these tests call first. It installs the game scenes and
 * builds the mine scene with the prefab's roots detached. It then aims the camera, gives Conway a
 * collider and a point of interest, and caches the tram, Shannon and the console. Last, it sets
 * the collapse and section variables and runs one frame. The last two tests build small worlds of
 * their own instead of calling Mine.
 */
using System;
using System.IO;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>The mine of Data/ElkhornMine.prefab over the managers of a game scene (GameScenes).</summary>
	public class ElkhornMineTests : ProjectTest {
		/// <summary>
		/// Assigned inside Mine's scene build, so it is null until Mine has run.
		/// </summary>
		private ElkhornMineTram tram;
		/// <summary>
		/// Assigned after the scene build returns, outside the builder.
		/// </summary>
		private ElkhornMineShannon shannon;
		private DeveloperConsole console;

		/// <summary>
		/// Data gives the full path of a tests/Game.Tests/Data prefab, which Resources.Load takes
		/// here, and the instance is cast back to GameObject.
		/// </summary>
		private static GameObject Load(string name) {
			return (GameObject)UnityEngine.Object.Instantiate(Resources.Load(Data(name), typeof(GameObject)));
		}

		/// <summary>Builds the mine after the collapse with the tram's section recorded, and runs its first frame.</summary>
		private void Mine(string section, bool mineScript = true) {
			GameScenes.Install();
			EngineHost.BuildScene(() => {
				GameScenes.Build("ElkhornMine");
				// ToArray takes the children first, because unparenting each root changes the
				// child list that the loop would otherwise be walking.
				foreach (Transform root in Load("ElkhornMine").transform.Cast<Transform>().ToArray()) {
					root.parent = null;
				}
				Transform camera = Camera.main.transform;
				// From 15 up and 15 back, the direction (0, -1, 1) looks down at 45 degrees
				// straight at the origin, so the mine floor fills the view where clicks land.
				camera.position = new Vector3(0, 15, -15);
				camera.rotation = Quaternion.LookRotation(new Vector3(0, -1, 1));
				GameObject conway = GameObject.Find("Conway");
				conway.AddComponent<BoxCollider>();
				// Conway gets a collider and a point of interest, and the mine script receives
				// that point as conwayPoi.
				Get<ElkhornMine>("ElkhornMine").conwayPoi = conway.AddComponent<CharacterPointOfInterest>();
				tram = Get<ElkhornMineTram>("ElkhornMineTram");
				// The turntable's motor, the tram sounds' second source (a prefab holds one of each engine component).
				tram.gameObject.AddComponent<AudioSource>().clip = (AudioClip)Resources.Load("test-sound", typeof(AudioClip));
			});
			shannon = Get<ElkhornMineShannon>("Shannon");
			console = Get<DeveloperConsole>("_Console");
			// When mineScript is false, the ElkhornMine object is already inactive before its
			// first frame runs.
			GameObject.Find("ElkhornMine").active = mineScript;
			GameStateManager.main.SetGameVar("elkhorn-mine-collapse-happened", "true");
			// Both variables are set after the build but before the first Step, so the scripts'
			// first frame already sees the collapse and the section, such as "a".
			GameStateManager.main.SetGameVar("elkhorn-mine-section", section);
			EngineHost.Step(1f / 60f);
		}

		/// <summary>
		/// GameObject.Find returns null for a name with no active object, so this throws
		/// NullReferenceException rather than returning null.
		/// </summary>
		private static T Get<T>(string name) where T : Component {
			return GameObject.Find(name).GetComponent<T>();
		}

		private static Vector3 Place(string name) {
			// Prefixes the name, so Place("B") reads the point "ElkhornMineTramB".
			return Places.P("ElkhornMineTram" + name);
		}

		private static void Near(Vector3 expected, Vector3 actual) {
			// Tolerance is 0.01 world units, so (0, 0, 4) against (0, 0, 4.005) passes, and a
			// failure message prints both vectors.
			Assert.True(Vector3.Distance(expected, actual) < 0.01f, "expected " + expected + ", was " + actual);
		}

		[Fact]
		public void ClickedPointSendsTheTramThereAndItStops() {
			Mine("a");
			// The cursor is at (2, 0, 4), but the marker and the tram's stop are both expected at
			// (0, 0, 4): the click lands on the track at x = 0, not at the cursor itself.
			Cursor.main.position = new Vector3(2, 0, 4);
			Click();
			Assert.True(tram.velocity > 0);
			Near(new Vector3(0, 0, 4), GameObject.Find("TramMarker").transform.position);
			// Ten seconds is long enough for the tram to arrive and brake to a velocity of exactly
			// 0.
			EngineHost.Run(10f);
			Near(new Vector3(0, 0, 4), tram.position);
			Assert.Equal(0f, tram.velocity);
		}

		[Theory]
		[InlineData("b", "TramToA", "A", 0)]
		[InlineData("a", "TramToB", "B", 0)]
		[InlineData("a", "TramToC", "C", -1)]
		[InlineData("a", "TramToD", "D", -1)]
		[InlineData("a", "TramToE", "E", 1)]
		[InlineData("a", "TramToF", "F", 1)]
		[InlineData("c", "TramToCenter", "Center", -1)]
		public void WarpPlacesTheTramAndTheTurntableTurnsToItsTrack(string section, string alias, string place, int pivot) {
			Mine(section);
			// No frame runs between the alias and the asserts, so the warp sets position and pivot
			// within the command itself.
			console.RunCommand(alias);
			Near(Place(place), tram.position);
			Assert.Equal(pivot, tram.pivot);
			// Mathf.Repeat wraps negative pivots, so -1 gives 300 degrees, 1 gives 60 and 0 gives
			// 0; the comparison uses 3 decimal places because localEulerAngles reads in 0 to 360.
			Assert.Equal(Mathf.Repeat(pivot * 60, 360), GameObject.Find("Disc").transform.localEulerAngles.y, 3);
		}

		[Fact]
		public void LightTogglesAndItsEventsReachTheGhosts() {
			Mine("a");
			// Turning the light off sets Actor.suppressAll within the command, and the 0.6 s run
			// lets the lamp fade to an intensity of 0.
			console.RunCommand("ToggleTramLight");
			Assert.True(Actor.suppressAll);
			EngineHost.Run(0.6f);
			Assert.Equal(0f, Get<Light>("ElkhornMineTramLight").intensity);
			tram.SetTarget(Place("B"));
			Transform ghost = GameObject.Find("Ghost").transform;
			GameObject body = ghost.Find("Body").gameObject;
			// Runs at most 300 frames, 5 s at 60 a second, and stops at the first frame that shows
			// the ghost body.
			for (int i = 0; i < 300 && !body.active; i++) {
				EngineHost.Step(1f / 60f);
			}
			// A spark in the dark: the followers brought the ghosts to the tram, and a walker faces its way.
			Assert.True(body.active);
			Near(tram.position, ghost.parent.position);
			Near(tram.forward, ghost.forward);
			// Toggling the light back on hides the body and clears suppressAll within the same
			// call, with no frame in between.
			console.RunCommand("ToggleTramLight");
			Assert.False(body.active);
			Assert.False(Actor.suppressAll);
		}

		[Fact]
		public void ShannonMountsOnlyAStoppedTram() {
			Mine("a");
			console.RunCommand("ShannonUnmountTram");
			// Unmounting is given 2.5 s to finish before the tram is sent anywhere.
			EngineHost.Run(2.5f);
			Assert.False(shannon.onTram);
			// The target of zero sends the tram toward the centre, and the mount command given
			// half a second later, while it still moves, is refused.
			tram.SetTarget(Vector3.zero);
			EngineHost.Run(0.5f);
			console.RunCommand("ShannonMountTram");
			Assert.False(shannon.onTram);
			// After 10 s the tram has stopped, so the same command now mounts her; the next 10 s
			// let her settle on the mount transform with the tram clip at full weight.
			EngineHost.Run(10f);
			console.RunCommand("ShannonMountTram");
			Assert.True(shannon.onTram);
			EngineHost.Run(10f);
			Assert.Same(shannon.tramMountTransform, shannon.transform.parent);
			Near(shannon.tramMountTransform.position, shannon.transform.position);
			Assert.Equal(1f, shannon.animation["ElkhornMineShannonTram"].weight);
		}

		[Fact]
		public void CommittedRailTurnsTheTramOntoItsTrack() {
			Mine("a");
			// The rail-cd choice ends with pivot -1, the same pivot as the C and D rows of the
			// warp theory.
			GameStateManager.main.SetGameVar("elkhorn-mine-rail-cd", "true");
			EventManager.TriggerEvent("elkhorn-mine-commit-turntable");
			// Index 1 is the second source, the one Mine added to the tram as the turntable's
			// motor.
			AudioSource motor = tram.GetComponents<AudioSource>()[1];
			Light lamp = Get<Light>("ElkhornMineTramLight");
			// Read before any frame, while the lamp is still at full; the turn is expected to
			// halve it.
			float full = lamp.intensity;
			// Fetched to the centre in 5.3 s, a 2 s pause, then a turn of a second on the drained tram.
			EngineHost.Run(7.8f);
			Assert.True(motor.isPlaying);
			// The turn starts at 5.3 + 2 = 7.3 s and lasts a second, so 7.8 s falls in its middle:
			// the motor plays and the lamp is at half.
			Assert.Equal(full / 2, lamp.intensity, 3);
			// At 9.8 s in all, past the turn's end at 8.3 s, the motor has stopped, the pivot is
			// -1 and floor input is back on.
			EngineHost.Run(2f);
			Assert.False(motor.isPlaying);
			Assert.Equal(-1f, tram.pivot);
			Assert.False(Get<ElkhornMineTramTrigger>("Floor").disableInput);
			// The target is twice D, beyond the track's end, yet the tram is expected to stop at D
			// itself.
			tram.SetTarget(Place("D") * 2);
			EngineHost.Run(8f);
			Near(Place("D"), tram.position);
		}

		[Fact]
		public void ShannonForkTravelsToTheRemains() {
			Mine("b");
			GameStateManager.main.SetGameVar("elkhorn-mine-shannon-end", "true");
			EventManager.TriggerEvent("elkhorn-mine-exit-decision");
			// With shannon-end set, the exit decision ends in a load of the remains, recorded both
			// as the loaded level and as current-scene-name.
			EngineHost.Run(15f);
			Assert.Equal("ElkhornMineRemains", EngineHost.LoadedLevel);
			Assert.Equal("ElkhornMineRemains", GameStateManager.main.GetGameVar("current-scene-name").ToString());
		}

		[Fact]
		public void TurntableTalkFetchesTheTramAndGivesTheCursorBack() {
			// Without the scene's script, which keeps the cursor in screen space throughout.
			Mine("a", false);
			Actor actor = Get<Actor>("TurntableControls");
			// The turntable action's conversation is set to the ElkhornMineTurntableTalk data file
			// before the talk starts.
			actor.GetComponent<ElkhornMineTurntableAction>().conversation = (TextAsset)Resources.Load(Data("ElkhornMineTurntableTalk"));
			ElkhornMineTramCharacter driver = Get<ElkhornMineTramCharacter>("Driver");
			actor.OnModalAction("Talk");
			// Eight seconds into the talk, the tram has been fetched to the centre, the cursor is
			// in screen space and the driver's look bias is 1.
			EngineHost.Run(8f);
			Near(Vector3.zero, tram.position);
			Assert.True(Cursor.main.screenSpace);
			Assert.Equal(1f, driver.lookDirectionBias);
			EngineHost.Run(3f);
			// The click, three seconds later, ends the talk; two seconds after it the action is
			// cleared, the cursor leaves screen space and the bias is back to 0.
			Click();
			EngineHost.Run(2f);
			Assert.Null(actor.activeAction);
			Assert.False(Cursor.main.screenSpace);
			Assert.Equal(0f, driver.lookDirectionBias);
		}

		[Fact]
		public void LanternLightFollowsTheLoudspeakers() {
			ElkhornMinePortalLights lights = null;
			// Only the portal lights prefab is built here, without Mine or the game scenes.
			EngineHost.BuildScene(() => lights = Load("ElkhornMinePortalLights").GetComponent<ElkhornMinePortalLights>());
			Light lamp = lights.conwayLantern.lampLight;
			EngineHost.Run(1f);
			Assert.Equal(2f, lamp.intensity, 3);
			Assert.Equal(lights.lanternColorA, lamp.color);
			// An rms of 1 for one frame switches the lantern to colour B; the expected intensity,
			// Lerp(1, 0.75, 10/60), is 1 - 0.25 × 0.1667 ≈ 0.958.
			lights.sounds.rms = 1;
			EngineHost.Step(1f / 60f);
			Assert.Equal(lights.lanternColorB, lamp.color);
			Assert.Equal(Mathf.Lerp(1, 0.75f, 10f / 60f), lamp.intensity, 3);
		}

		[Fact]
		public void LoudWavesBendThePhonesPitchByFourAtMost() {
			AudioSource source = null;
			EngineHost.BuildScene(() => {
				GameObject water = new GameObject("Waves");
				water.AddComponent<MeshRenderer>();
				ElkhornMineRemainsWaves waves = water.AddComponent<ElkhornMineRemainsWaves>();
				// The waves get a MeshRenderer beside them and take their own transform as origin.
				waves.origin = water.transform;
				ElkhornMineRemainsShannonPhoneSounds sounds = new GameObject("PhoneSounds").AddComponent<ElkhornMineRemainsShannonPhoneSounds>();
				// The dial-tone source is kept in the outer variable so the loop can read its
				// pitch after the build.
				source = sounds.gameObject.AddComponent<AudioSource>();
				sounds.distortedDialTone = source;
				sounds.waves = waves;
				// The phone not yet hidden at all: its own pitch term stays 0.
				sounds.phone = new GameObject("Cellphone").AddComponent<ElkhornMineRemainsCellphone>();
				sounds.phone.enabled = false;
				sounds.phoneTransform = sounds.phone.transform;
			});
			// Loud waves, as the cellphone script makes them: amplitude 0.5.
			ElkhornMineRemainsWaves.globalAmp = 0.5f;
			ElkhornMineRemainsWaves.globalSpeed = 0.01f;
			// The wave amplitude and speed are statics that outlive the scene, so finally sets
			// both back to 0 before the next test, even when an assert fails.
			try {
				float swing = 0f;
				// Over 120 frames, two seconds, this keeps the largest |pitch - 1| seen; a peak
				// pitch of 4.6 would give a swing of 3.6, inside the expected 3 to 4.
				for (int frame = 0; frame < 120; frame++) {
					EngineHost.Step(1f / 60f);
					swing = Mathf.Max(swing, Mathf.Abs(source.pitch - 1f));
				}
				Assert.InRange(swing, 3f, 4.001f);
			} finally {
				ElkhornMineRemainsWaves.globalAmp = ElkhornMineRemainsWaves.globalSpeed = 0f;
			}
		}
	}
}
