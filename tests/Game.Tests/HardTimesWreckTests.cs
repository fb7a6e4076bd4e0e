/*
 * Checks that the dog gets the player once Conway walks to x = -2, and that its modal shows a
 * single Talk icon only after he walks on to x = 3.5.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	public class HardTimesWreckTests : SceneTest {
		[Fact]
		public void DogTalksOnlyOnceConwayHasWalkedThroughItsTrigger() {
			Scene("HardTimesWreck");
			NavMeshAgent conway = Find<NavMeshAgent>("/Conway");
			Actor dog = Find<Actor>("/Dog");
			EngineHost.Step(1f / 60f);
			conway.SetDestination(new Vector3(-2f, 0f, 0f));
			EngineHost.Run(3f);
			Assert.True(dog.havePlayer);
			Assert.False(dog.modal.visible);
			conway.SetDestination(new Vector3(3.5f, 0f, 0f));
			EngineHost.Run(2f);
			Assert.True(dog.modal.visible);
			Assert.Equal(new[] { "Talk" }, dog.modal.icons.Select(i => i.name));
		}
	}
}
