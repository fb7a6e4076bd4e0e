using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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

		/// <summary>The text of each GUIText on screen.</summary>
		protected static IEnumerable<string> ScreenTexts() {
			return EngineHost.ScreenLines().Where(l => l.StartsWith("text ")).Select(l => l.Substring(l.IndexOf("): ") + 3));
		}

		/// <summary>Moves the mouse until the game cursor sits at the viewport point.</summary>
		protected static void Aim(Vector3 viewport) {
			float step = 0.1f * GameSettings.main.cursorSensitivity;
			for (int i = 0; i < 8; i++) {
				Vector3 at = Cursor.main.screenPosition;
				EngineHost.MoveMouse((viewport.x - at.x) / step, (viewport.y - at.y) / step / (Camera.main.pixelWidth / Camera.main.pixelHeight));
				EngineHost.Run(0.05f);
			}
		}

		protected static void Click() {
			EngineHost.SetMouseButton(true);
			EngineHost.Run(0.1f);
			EngineHost.SetMouseButton(false);
			EngineHost.Run(0.1f);
		}
	}
}
