/*
 * Tests play a clip through the static AudioManager calls and step simulated time to check how
 * long sources play, how stopped and finished sources get reused, how tags and pause events act on
 * them, and how the overworld idle engine goes quiet. The constructor builds an event manager, a
 * main camera and the audio manager, then steps one frame before any test body runs. The timings
 * in the tests rest on the clip lasting one second.
 */
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests {
	/// <summary>An AudioManager under a main camera, with the events it listens to, playing one-second clips.</summary>
	public class SoundTests : GameStateTest {
		/// <summary>
		/// Loaded from the project resources folder once for each test instance.
		/// </summary>
		private readonly AudioClip clip = (AudioClip)Resources.Load(System.IO.Path.Combine(ProjectResources(), "test-sound"), typeof(AudioClip));

		public SoundTests() {
			new GameObject("EventManager").AddComponent<EventManager>();
			new GameObject("Camera") { tag = "MainCamera" }.AddComponent<Camera>();
			new GameObject("AudioManager").AddComponent<AudioManager>();
			// One frame at 60 frames a second.
			EngineHost.Step(1f / 60f);
		}

		/// <summary>
		/// A one-second clip without looping still plays at 0.5 s and has stopped by 1.1 s; with
		/// looping it is still playing at 2.5 s.
		/// </summary>
		[Theory]
		[InlineData(false, 0.5f, true)]
		[InlineData(false, 1.1f, false)]
		[InlineData(true, 2.5f, true)]
		public void PlayClipPlaysForTheClipsLengthOrLoops(bool loop, float after, bool playing) {
			PlayingSound sound = AudioManager.PlayClip(clip, loop, 0.4f);
			Assert.Equal(0.4f, sound.Volume);
			EngineHost.Run(after);
			Assert.Equal(playing, sound.source.isPlaying);
		}

		[Fact]
		public void TheOverworldIdleEngineFallsSilentWhileTheTruckDrives() {
			EngineHost.ResourcesPath = ProjectResources();
			EngineHost.BuildScene(() => {
				// The variables XML is assigned inside the scene build, before the first frame is
				// stepped.
				new GameObject("GameStateManager").AddComponent<GameStateManager>().gameVariablesXmlFile = (TextAsset)Resources.Load("GameVariables");
				new GameObject("Truck").AddComponent<NavMeshAgent>().gameObject.AddComponent<OverworldTruck>();
				OverworldSounds sounds = new GameObject("OverworldSounds").AddComponent<OverworldSounds>();
				// The chained assignment gives the three other sound slots one shared resource
				// clip; only the idle slot gets the test clip, so the search below can pick out
				// the idle source by its clip.
				sounds.busyHighwaySound = sounds.countryRoadSound = sounds.engineDrivingSound = (AudioClip)Resources.Load("MarkerStakeSound", typeof(AudioClip));
				sounds.engineIdleSound = clip;
			});
			EngineHost.Step(1f / 60f);
			// A destination 100 units along z sets the truck driving before the 10 second run.
			OverworldTruck.main.agent.SetDestination(new Vector3(0f, 0f, 100f));
			EngineHost.Run(10f);
			AudioSource idle = System.Array.Find(Object.FindObjectsOfType(typeof(AudioSource)), s => ((AudioSource)s).clip == clip) as AudioSource;
			Assert.Equal(0f, idle.volume);
		}

		[Fact]
		public void StopSoundStopsItAndFreesItsSourceForTheNextClip() {
			PlayingSound first = AudioManager.PlayClip(clip, true, 1f);
			EngineHost.Run(0.2f);
			AudioManager.StopSound(first);
			Assert.False(first.source.isPlaying);
			PlayingSound second = AudioManager.PlayClip(clip, false, 1f);
			// The stopped source is free, so the next PlayClip hands back that same source instead
			// of another one.
			Assert.Same(first.source, second.source);
			Assert.True(second.source.isPlaying);
		}

		[Fact]
		public void AFinishedSoundTakesItsTagsAwayFromItsSourcesNextClip() {
			PlayingSound music = AudioManager.PlayClip(clip, false, 1f);
			music.tags.Add("music");
			// The 1.1 seconds let the one-second clip end without looping, which frees its source
			// for the next clip.
			EngineHost.Run(1.1f);
			PlayingSound next = AudioManager.PlayClip(clip, true, 1f);
			Assert.Same(music.source, next.source);
			AudioManager.FadeOutTag("music", 0.1f);
			EngineHost.Run(0.3f);
			// Fading "music" leaves the next clip at full volume, so the tag did not pass to the
			// reused source.
			Assert.Equal(1f, next.source.volume);
		}

		[Fact]
		public void PauseHoldsPlayingSoundsAndUnpauseResumesThemWhereTheyWere() {
			PlayingSound playing = AudioManager.PlayClip(clip, false, 1f);
			PlayingSound stopped = AudioManager.PlayClip(clip, false, 1f);
			// Stopped before the pause, this sound must stay silent after unpause.
			stopped.Stop();
			EngineHost.Run(0.5f);
			EventManager.TriggerEvent("pause");
			EngineHost.Run(2f);
			Assert.False(playing.source.isPlaying);
			EventManager.TriggerEvent("unpause");
			Assert.True(playing.source.isPlaying);
			Assert.False(stopped.source.isPlaying);
			// The clip had 0.5 s left at pause and the 2 paused seconds do not count, so it still
			// plays 0.4 s after unpause and has ended by 0.6 s.
			EngineHost.Run(0.4f);
			Assert.True(playing.source.isPlaying);
			EngineHost.Run(0.2f);
			Assert.False(playing.source.isPlaying);
		}
	}
}
