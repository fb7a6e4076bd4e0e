// Engine stand-in: Application, Debug and the small engine types the scripts name.
using System;

namespace UnityEngine {
	public static class Application {
		/// <summary>At the end of the frame every object not kept by DontDestroyOnLoad goes, and the host builds the scene.</summary>
		public static void LoadLevel(string name) {
			EngineHost.LoadLevel(name);
		}

		/// <summary>Tells the host to stop.</summary>
		public static void Quit() {
			EngineHost.QuitRequested = true;
		}

		public static RuntimePlatform platform {
			get { return (RuntimePlatform)13; }
		}
	}

	public enum RuntimePlatform {
		OSXEditor = 0
	}

	public static class Debug {
		/// <summary>Writes a line to standard output.</summary>
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public enum SendMessageOptions {
		DontRequireReceiver = 1
	}

	public enum KeyCode {
		Escape = 27,
		P = 112
	}

	public enum TextAlignment {
		Center = 1
	}

	public enum TextAnchor {
		MiddleCenter = 4
	}

	public enum WrapMode {
		Loop = 2
	}

	public enum CameraClearFlags {
		Nothing = 4
	}

	public enum ObstacleAvoidanceType {
		NoObstacleAvoidance = 0,
		HighQualityObstacleAvoidance = 4
	}

	public enum OffMeshLinkType {
		LinkTypeManual = 0
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute {
	}

	/// <summary>Adding the script adds the named components first.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute {
		private readonly Type required;

		public RequireComponent(Type requiredComponent) {
			required = requiredComponent;
		}

		internal Type[] Types() {
			return new[] { required };
		}
	}
}
