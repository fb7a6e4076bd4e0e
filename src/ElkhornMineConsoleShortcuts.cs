/*
 * Registers developer-console aliases at Awake that map short commands onto tram warps, the tram
 * light toggle, Shannon's tram methods and a camera shot. Every alias is added to the
 * DeveloperConsole on this same GameObject, so that component must be present before Awake runs.
 */
using UnityEngine;

public class ElkhornMineConsoleShortcuts : MonoBehaviour
{
	protected DeveloperConsole console;

	public void Awake()
	{
		console = GetComponent<DeveloperConsole>();

		AddAlias("TramToCenter", "ElkhornMineTram.ElkhornMineTram.WarpToCenter");
		AddAlias("TramToA", "ElkhornMineTram.ElkhornMineTram.WarpToA");
		AddAlias("TramToB", "ElkhornMineTram.ElkhornMineTram.WarpToB");
		AddAlias("TramToC", "ElkhornMineTram.ElkhornMineTram.WarpToC");
		AddAlias("TramToD", "ElkhornMineTram.ElkhornMineTram.WarpToD");
		AddAlias("TramToE", "ElkhornMineTram.ElkhornMineTram.WarpToE");
		AddAlias("TramToF", "ElkhornMineTram.ElkhornMineTram.WarpToF");
		AddAlias("ToggleTramLight", "ElkhornMineTramLight.ElkhornMineTramLight.ToggleLight");
		AddAlias("ShannonMountTram", "ElkhornMine.ElkhornMine.ShannonMountTram");
		AddAlias("ShannonUnmountTram", "ElkhornMine.ElkhornMine.ShannonUnmountTram");
		AddAlias("ShannonSnapToTram", "ElkhornMine.ElkhornMine.ShannonSnapToTram");
		AddAlias("DebugHelmets", "_Console.ElkhornMineConsoleShortcuts.DebugHelmets");
	}

	/// <summary>
	/// Each call appends a new entry. No check is made for an existing alias of the same name.
	/// </summary>
	private void AddAlias(string aliasName, string aliasValue)
	{
		DeveloperConsoleAlias tmp = new DeveloperConsoleAlias();
		tmp.aliasName = aliasName;
		tmp.aliasValue = aliasValue;
		console.aliasList.Add(tmp);
	}

	/// <summary>
	/// Activates the camera-rig shot named "DebugHelmets". The DebugHelmets alias above reaches it.
	/// </summary>
	public void DebugHelmets()
	{
		CameraRig.main.Activate("DebugHelmets");
	}
}
