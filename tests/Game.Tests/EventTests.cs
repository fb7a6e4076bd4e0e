/*
 * Tests the EventManager: a trigger runs only the listeners of that name, an unknown name runs
 * nothing, and a second manager throws. It also checks that EventsTest's event fires between 2.9
 * and 3.1 s, by reading captured console output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	public class EventTests : EngineTest {
		[Fact]
		public void TriggerRunsThatEventsListenersOnly() {
			new GameObject("EventManager").AddComponent<EventManager>();
			int a = 0, b = 0;
			EventManager.AddEventListener("a", () => a++);
			EventManager.AddEventListener("b", () => b++);
			EventManager.TriggerEvent("a");
			EventManager.TriggerEvent("unheard");
			Assert.Equal((1, 0), (a, b));
		}

		[Fact]
		public void SecondEventManagerThrows() {
			new GameObject("EventManager").AddComponent<EventManager>();
			Assert.Throws<Exception>(() => new GameObject("Another").AddComponent<EventManager>());
		}

		[Fact]
		public void EventsTestFiresTestEventAfterThreeSeconds() {
			GameObject go = new GameObject("Events");
			go.AddComponent<EventManager>();
			go.AddComponent<EventsTest>();
			// The console is swapped for a StringWriter and restored in finally, so a failed
			// assert does not leave later tests writing into the log.
			TextWriter stdout = Console.Out;
			StringWriter log = new StringWriter();
			Console.SetOut(log);
			try {
				EngineHost.Run(2.9f);
				Assert.DoesNotContain("Test event was triggered!", log.ToString());
				EngineHost.Run(0.2f);
				Assert.Contains("Test event was triggered!", log.ToString());
			} finally {
				Console.SetOut(stdout);
			}
		}
	}
}
