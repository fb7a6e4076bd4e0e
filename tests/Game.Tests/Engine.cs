using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests {
	/// <summary>Each test starts from an empty world, with script exceptions thrown into the test.</summary>
	public abstract class EngineTest : System.IDisposable {
		protected EngineTest() {
			EngineHost.Reset();
			EngineHost.RethrowExceptions = true;
			EngineHost.SceneBuilder = null;
		}

		public void Dispose() {
			EngineHost.Reset();
		}
	}
}
