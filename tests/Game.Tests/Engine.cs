using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests {
	/// <summary>Each test starts from an empty world, with script exceptions thrown into the test.</summary>
	public abstract class EngineTest : IDisposable {
		protected EngineTest() {
			EngineHost.Reset();
			EngineHost.RethrowExceptions = true;
			EngineHost.SceneBuilder = null;
			// A static of the game outlives its scene as it outlives a level load; each test starts unsuppressed.
			Actor.suppressAll = false;
		}

		public virtual void Dispose() {
			EngineHost.Reset();
		}
	}

	/// <summary>
	/// A world on the project's Resources, with the documents folder (HOME) a temporary one. Files a
	/// test writes go in temp, and Resources.Load takes their full path.
	/// </summary>
	public abstract class ProjectTest : EngineTest {
		protected readonly string temp = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
		private readonly string home = Environment.GetEnvironmentVariable("HOME"), resources = EngineHost.ResourcesPath;

		protected ProjectTest() {
			// MyDocuments is HOME/Documents on Linux, and "" (the current folder) when that is missing.
			Directory.CreateDirectory(Path.Combine(temp, "Documents"));
			Environment.SetEnvironmentVariable("HOME", temp);
			EngineHost.ResourcesPath = ProjectResources();
		}

		public override void Dispose() {
			base.Dispose();
			Environment.SetEnvironmentVariable("HOME", home);
			EngineHost.ResourcesPath = resources;
			Directory.Delete(temp, true);
		}

		public static string ProjectResources() {
			for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent) {
				if (File.Exists(Path.Combine(dir.FullName, "Resources", "GameVariables.xml"))) {
					return Path.Combine(dir.FullName, "Resources");
				}
			}
			throw new DirectoryNotFoundException("Resources");
		}

		/// <summary>The full path, for Resources.Load, of a file of tests/Game.Tests/Data.</summary>
		internal static string Data(string name) {
			return Path.Combine(Path.GetDirectoryName(ProjectResources()), "tests", "Game.Tests", "Data", name);
		}

		/// <summary>Writes a file into temp and gives its full path, for Resources.Load.</summary>
		protected string Write(string fileName, string text) {
			File.WriteAllText(Path.Combine(temp, fileName), text);
			return Path.Combine(temp, Path.GetFileNameWithoutExtension(fileName));
		}

		protected static void Click() {
			EngineHost.SetMouseButton(true);
			EngineHost.Run(0.1f);
			EngineHost.SetMouseButton(false);
			EngineHost.Run(0.1f);
		}
	}
}
