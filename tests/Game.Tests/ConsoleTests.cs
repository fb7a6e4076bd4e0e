using UnityEngine;
using Xunit;

namespace Game.Tests {
	public class ConsoleTests : GameStateTest {
		/// <summary>The console object of the interaction test scene, its aliases registered in Awake.</summary>
		private static DeveloperConsole Console() {
			GameObject go = new GameObject("Console");
			DeveloperConsole console = go.AddComponent<DeveloperConsole>();
			go.AddComponent<InteractionTestConsoleShortcuts>();
			return console;
		}

		[Fact]
		public void AliasRunsTheMethodItNames() {
			GameObject shannon = new GameObject("Shannon");
			shannon.AddComponent<NavMeshAgent>();
			shannon.AddComponent<CharacterPlatformMovement>().autoRotate = false;
			CharacterPointOfInterest poi = shannon.AddComponent<CharacterPointOfInterest>();
			CharacterManager conway = new GameObject("Conway").AddComponent<CharacterManager>();
			conway.focus = new GameObject("ConwayFocus").transform;
			InteractionTest test = new GameObject("InteractionTest").AddComponent<InteractionTest>();
			test.shannonManager = shannon.AddComponent<CharacterManager>();
			test.conwayManager = conway;
			test.shannonTarget = new GameObject("Target").transform;

			Console().RunCommand("MoveShannonToTarget");
			// Shannon already stands on the target, so the move completes at once and she looks at Conway.
			Assert.Same(conway.focus, poi.poi);
		}

		[Fact]
		public void DirectCommandCallsTheMethodWithItsArguments() {
			State();
			Console().RunCommand("GameStateManager.GameStateManager.SetResolution 800 600");
			Assert.Equal((800, 600), (Screen.width, Screen.height));
		}
	}
}
