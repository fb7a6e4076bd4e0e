using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;

namespace Player {
	/// <summary>
	/// Starts the game: builds the opening scene, steps frames at 60 a second in real time until the
	/// game quits, and reads typed lines without stopping the frames.
	///   wait S      hold the lines after it for S seconds of game time
	///   screen      print what is on screen
	///   click TEXT  click the on-screen button with that text
	///   press KEY   hold a key (Escape, P) down for one frame
	///   mouse DX DY move the mouse by that many pixels for one frame
	///   down, up    press and release the left mouse button
	///   quit        end the program
	/// Any other line goes to the developer console. Arguments "Type.field=value" set that public
	/// field on each component of that type as scenes are built.
	/// </summary>
	public static class Program {
		private const float FrameTime = 1f / 60f;

		public static int Main(string[] args) {
			foreach (string arg in args) {
				if (arg.Contains(".") && arg.Contains("=")) {
					GameScenes.FieldSettings.Add(arg);
				} else {
					Console.Error.WriteLine("Unknown argument '" + arg + "': expected Type.field=value.");
					return 2;
				}
			}
			string resources = FindResources();
			if (resources == null) {
				Console.Error.WriteLine("No Resources folder found: run from the project's folder.");
				return 2;
			}
			EngineHost.ResourcesPath = resources;

			BlockingCollection<string> lines = new BlockingCollection<string>();
			Thread reader = new Thread(() => {
				string line;
				while ((line = Console.In.ReadLine()) != null) {
					lines.Add(line);
				}
				lines.CompleteAdding();
			});
			reader.IsBackground = true;
			reader.Start();

			GameObject consoleObject = new GameObject("_Console");
			DeveloperConsole console = consoleObject.AddComponent<DeveloperConsole>();
			UnityEngine.Object.DontDestroyOnLoad(consoleObject);
			GameScenes.Start();

			double hostTime = 0, holdUntil = 0;
			Stopwatch clock = Stopwatch.StartNew();
			long frame = 0;
			while (!EngineHost.QuitRequested) {
				while (hostTime >= holdUntil && lines.TryTake(out string line)) {
					string[] words = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					if (words.Length == 0) {
						continue;
					}
					switch (words[0]) {
						case "wait":
							holdUntil = hostTime + double.Parse(words[1], CultureInfo.InvariantCulture);
							break;
						case "screen":
							Console.WriteLine("[screen]");
							foreach (string shown in EngineHost.ScreenLines()) {
								Console.WriteLine("  " + shown);
							}
							break;
						case "click":
							EngineHost.Click(line.Trim().Substring(5).Trim());
							break;
						case "press":
							EngineHost.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), words[1], true));
							break;
						case "mouse":
							EngineHost.MoveMouse(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
							break;
						case "down":
							EngineHost.SetMouseButton(true);
							break;
						case "up":
							EngineHost.SetMouseButton(false);
							break;
						case "quit":
							EngineHost.QuitRequested = true;
							break;
						default:
							console.RunCommand(line);
							break;
					}
				}
				if (EngineHost.QuitRequested || lines.IsCompleted && hostTime >= holdUntil) {
					break;
				}
				EngineHost.Step(FrameTime);
				hostTime += FrameTime;
				frame++;
				int ahead = (int)(frame * FrameTime * 1000 - clock.ElapsedMilliseconds);
				if (ahead > 0) {
					Thread.Sleep(ahead);
				}
			}
			Console.WriteLine("[player] stopped after " + hostTime.ToString("0.0", CultureInfo.InvariantCulture) + " s");
			return 0;
		}

		/// <summary>The project's Resources folder, looked for from the current folder and from the program's own upward.</summary>
		private static string FindResources() {
			foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory }) {
				for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent) {
					string candidate = Path.Combine(dir.FullName, "Resources");
					if (File.Exists(Path.Combine(candidate, "GameVariables.xml"))) {
						return candidate;
					}
				}
			}
			return null;
		}
	}
}
