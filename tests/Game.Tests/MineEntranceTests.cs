/*
 * Checks that clicking through the entrance talk leads into the mine, and that the ending level
 * has not loaded 90 s after the click but has loaded by 100 s.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests {
	public class MineEntranceTests : LevelTest {
		/// <summary>The talk's end leads into the mine, and the ending loads 95 s later.</summary>
		[Fact]
		public void TheTalksEndLeadsIntoTheMineAndTheEnding() {
			Level("MineEntrance");
			Find<MineEntranceDialogAction>("/Talk").conversation = (TextAsset)Resources.Load(Data("ShannonTalk"));
			EngineHost.Step(1f / 60f);
			Send("/MineEntrance", "OnShowActors");
			Find<Actor>("/Talk").OnModalAction("Talk");
			EngineHost.Run(6f);
			Assert.True(Shown("Let's go."));
			Click();
			EngineHost.Run(90f);
			Assert.Null(EngineHost.LoadedLevel);
			EngineHost.Run(10f);
			Assert.Equal("IGFDemoEndingScene", EngineHost.LoadedLevel);
		}
	}
}
