/*
 * Writes a Walker prefab into the temporary folder, with idle, walk and run clips, the walk and
 * run clips carrying a footstep event, and instantiates it under a camera looking at the origin.
 * Tests drive the character through its manager's MoveTo, LookAt and clear calls, or straight
 * through its agent. They run the engine for set seconds and check position, facing, callback
 * counts, animation weights and times, and whether the footstep audio plays. Two more tests write
 * and load their own Dog and Copy prefabs.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>A character as the scenes hold one (agent, gait animations, platform movement, point of interest, manager) under a main camera.</summary>
	public class CharacterTests : GameStateTest {
		private readonly CharacterManager walker;

		public CharacterTests() {
			// Template for a footstep event half a second into a clip, passing Walk or Run as its
			// string.
			string step = "<event time=\"0.5\" function=\"OnFootstep\" string=\"{0}\"/>";
			// The walk clip lasts 1 s and the run clip 0.6 s, both looping; the footsteps
			// component's default collection holds one test sound.
			File.WriteAllText(Path.Combine(temp, "Walker.prefab"), "<GameObject name=\"Walker\"><Component type=\"Animation\">"
				+ "<clip name=\"WalkerIdle\" length=\"2\" wrapMode=\"Loop\"/><clip name=\"WalkerWalk\" length=\"1\" wrapMode=\"Loop\">" + string.Format(step, "Walk") + "</clip>"
				+ "<clip name=\"WalkerRun\" length=\"0.6\" wrapMode=\"Loop\">" + string.Format(step, "Run") + "</clip></Component><Component type=\"NavMeshAgent\"/>"
				+ "<Component type=\"CharacterPlatformMovement\"/><Component type=\"CharacterPointOfInterest\"/>"
				+ "<Component type=\"CharacterManager\"/><Component type=\"AudioSource\"/><Component type=\"CharacterFootsteps\"><field name=\"footstepCollections\">"
				+ "<item><field name=\"name\" value=\"default\"/><field name=\"sounds\"><item asset=\"" + Path.Combine(ProjectResources(), "test-sound") + "\"/></field></item>"
				+ "</field></Component></GameObject>");
			GameObject camera = new GameObject("Camera") { tag = "MainCamera" };
			camera.AddComponent<Camera>();
			camera.transform.position = new Vector3(0f, 10f, -10f);
			camera.transform.LookAt(Vector3.zero);
			// Loaded by bare name, since the prefab was written into the temporary folder.
			walker = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("Walker"))).GetComponent<CharacterManager>();
			// One frame so the components start before any test acts.
			EngineHost.Step(1f / 60f);
		}

		private static Transform Spot(Vector3 position, Vector3 forward) {
			Transform t = new GameObject("Spot").transform;
			t.position = position;
			t.forward = forward;
			return t;
		}

		[Fact]
		public void MoveToWalksToTheTargetAndCallsBackOnce() {
			// The target lies 5 units from the origin, facing mostly back toward the camera side.
			Transform target = Spot(new Vector3(4f, 0f, 3f), new Vector3(0.3f, 0f, -1f));
			int called = 0;
			walker.MoveTo(target, () => called++);
			EngineHost.Run(0.5f);
			Assert.Equal(0, called);
			// After half a second the walker has left the origin but not arrived, and the callback
			// has not run yet.
			Assert.InRange(walker.transform.position.magnitude, 0.5f, 4.5f);
			EngineHost.Run(5f);
			Assert.Equal(1, called);
			Assert.True(Vector3.Distance(walker.transform.position, target.position) < 0.01f);
			// Exactly 0: on arrival the walker takes the target's facing outright.
			Assert.Equal(0f, Vector3.Angle(walker.transform.forward, target.forward));
		}

		[Fact]
		public void ACallbackMayMoveOnAndClearMoveGivesBackAutoRotate() {
			int called = 0;
			// The first callback starts a second move, and only the second callback counts, so
			// called is 1.
			walker.MoveTo(Spot(new Vector3(3f, 0f, 0f), Vector3.right), () => walker.MoveTo(Spot(new Vector3(3f, 0f, 3f), Vector3.forward), () => called++));
			EngineHost.Run(10f);
			Assert.Equal(1, called);
			walker.MoveTo(Spot(new Vector3(-3f, 0f, 0f), -Vector3.right));
			// A move in progress turns off the platform's auto-rotation, and ClearMove turns it
			// back on.
			Assert.False(walker.platform.autoRotate);
			walker.ClearMove();
			Assert.True(walker.platform.autoRotate);
		}

		[Fact]
		public void WalkingFadesIdleOutAndKeepsWalkAndRunInStep() {
			// A destination 20 units ahead keeps the agent walking for the whole second.
			walker.agent.SetDestination(new Vector3(0f, 0f, 20f));
			EngineHost.Run(1f);
			CharacterPlatformMovement platform = walker.platform;
			Assert.True(platform.idleState.weight < 0.1f);
			Assert.True(platform.runState.weight > 0f);
			Assert.True(platform.walkState.normalizedTime > 0.5f);
			// Walk and run must share the same normalized time to 4 decimals, so blending between
			// them keeps the feet in step.
			Assert.Equal(platform.walkState.normalizedTime, platform.runState.normalizedTime, 4);
		}

		[Fact]
		public void TheGaitClipsStepOnlyWhileWalking() {
			AudioSource steps = walker.audio;
			// Two seconds standing still must play no footstep.
			EngineHost.Run(2f);
			Assert.False(steps.isPlaying);
			walker.agent.SetDestination(new Vector3(0f, 0f, 20f));
			EngineHost.Run(1.5f);
			Assert.True(steps.isPlaying);
		}

		[Fact]
		public void TheDogIdlesWithNoScriptPlayingItsClip() {
			Write("Dog.prefab", "<GameObject name=\"Dog\"><Component type=\"Animation\"><clip name=\"DogIdle\" length=\"1\"/><clip name=\"DogRun\" length=\"1\"/></Component>"
				+ "<Component type=\"NavMeshAgent\"/><Component type=\"Dog\"/></GameObject>");
			Animation dog = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("Dog"))).GetComponent<Animation>();
			EngineHost.Run(0.25f);
			// The idle clip has advanced while the run clip stays off, with no test code playing
			// either.
			Assert.InRange(dog["DogIdle"].time, 0.5f, 0.7f);
			Assert.False(dog["DogRun"].enabled);
		}

		[Fact]
		public void CopyAnimationMirrorsTheMappedStateOfItsTarget() {
			Write("Copy.prefab", "<GameObject name=\"Copy\"><Component type=\"Animation\"><clip name=\"CopyWalk\" length=\"1\"/></Component>"
				+ "<Component type=\"CopyAnimation\"><field name=\"targetAnimation\" ref=\"Source\"/><field name=\"map\"><item><field name=\"from\" value=\"SourceWalk\"/>"
				+ "<field name=\"to\" value=\"CopyWalk\"/></item></field></Component><GameObject name=\"Source\"><Component type=\"Animation\"><clip name=\"SourceWalk\" length=\"4\"/></Component>"
				+ "</GameObject></GameObject>");
			Animation copy = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("Copy"))).GetComponent<Animation>();
			EngineHost.Run(1f);
			// The 4 s source clip is a quarter through after 1 s, so the 1 s copy clip shows 0.25
			// normalized rather than its own elapsed time.
			Assert.InRange(copy["CopyWalk"].normalizedTime, 0.24f, 0.26f);
		}

		[Fact]
		public void LookAtTurnsTheStandingCharacterToThePoint() {
			// The point is 2 units up, yet forward ends within 1 degree of +x, so the turn stays
			// level.
			walker.LookAt(Spot(new Vector3(5f, 2f, 0f), Vector3.forward));
			EngineHost.Run(2f);
			Assert.True(Vector3.Angle(walker.transform.forward, Vector3.right) < 1f);
			walker.ClearLook();
			walker.transform.forward = Vector3.forward;
			EngineHost.Run(1f);
			// Once the look is cleared, a facing set by hand stays unchanged.
			Assert.Equal(0f, Vector3.Angle(walker.transform.forward, Vector3.forward));
		}

		[Fact]
		public void MoveToCallsBackWhileLookingElsewhere() {
			// Looking to the left while walking forward must not keep the move from completing.
			walker.LookAt(Spot(new Vector3(-5f, 0f, 3f), Vector3.forward));
			int called = 0;
			walker.MoveTo(Spot(new Vector3(0f, 0f, 3f), new Vector3(0.5f, 0f, 1f)), () => called++);
			EngineHost.Run(4f);
			Assert.Equal(1, called);
		}
	}
}
