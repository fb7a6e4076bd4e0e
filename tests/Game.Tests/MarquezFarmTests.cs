/*
 * Checks two start-up states of the farm. Conway's carried TV hides once marquez-farm-setuptv is
 * set, and the house TV clip plays instead. After the weaver has gone, the band's song lowers the
 * farm sound once Conway moves to x = 10, unless the band was already seen.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests {
	public class MarquezFarmTests : SceneTest {
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void ConwayCarriesTheTvUntilItIsSetUp(bool setUp) {
			Scene("MarquezFarm");
			if (setUp) {
				GameStateManager.main.SetGameVar("marquez-farm-setuptv", "true");
			}
			EngineHost.Step(1f / 60f);
			Assert.Equal(!setUp, Find<Renderer>("/Conway/Tv").enabled);
			Assert.Equal(setUp, Find<Animation>("/MarquezFarm")["MarquezFarmHouseTv"].enabled);
		}

		/// <summary>The band plays once, after the weaver has gone.</summary>
		[Theory]
		[InlineData(false, 0.5f)]
		[InlineData(true, 1f)]
		public void TheBandsSongLowersTheFarmsSound(bool bandSeen, float share) {
			Scene("MarquezFarm");
			GameStateManager.main.SetGameVar("marquez-farm-weaver-gone", "true");
			GameStateManager.main.SetGameVar("marquez-farm-seen-band", bandSeen ? "true" : "false");
			EngineHost.Run(1f);
			AudioSource environment = Find<AudioSource>("/MarquezFarmSounds");
			float before = environment.volume;
			GameObject.Find("/Conway").transform.position = new Vector3(10f, 0f, 0f);
			EngineHost.Run(6f);
			// The volume ratio, after over before and checked to 2 places, is 0.5 when the band
			// plays and 1 when it was seen.
			Assert.Equal(share, environment.volume / before, 2);
		}
	}
}
