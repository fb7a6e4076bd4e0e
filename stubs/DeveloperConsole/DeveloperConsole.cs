// Console package stand-in: a small developer console written for this project (not the package's
// own code). A line is an alias name, or "ObjectName.ComponentName.Method arg ...": the method is
// found by reflection on the live object's component and called with the words converted to its
// parameter types. What it returns, or why it could not run, is logged.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class DeveloperConsole : MonoBehaviour {
	public List<DeveloperConsoleAlias> aliasList = new List<DeveloperConsoleAlias>();

	/// <summary>Runs one typed line and returns what it logged.</summary>
	public string RunCommand(string line) {
		string message = Execute(line.Trim());
		Debug.Log(message);
		return message;
	}

	private string Execute(string line) {
		if (line.Length == 0) {
			return "Nothing to run.";
		}
		string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		DeveloperConsoleAlias alias = aliasList.FirstOrDefault(a => a.aliasName == words[0]);
		if (alias != null) {
			words = (alias.aliasValue + " " + string.Join(" ", words.Skip(1))).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		}
		string[] path = words[0].Split('.');
		if (path.Length < 3) {
			return "Unknown command '" + words[0] + "': use an alias or ObjectName.ComponentName.Method.";
		}
		string objectName = string.Join(".", path.Take(path.Length - 2));
		string componentName = path[path.Length - 2];
		string methodName = path[path.Length - 1];
		GameObject target = GameObject.Find(objectName);
		if (target == null) {
			return "No active object named '" + objectName + "'.";
		}
		Component component = target.GetComponents<Component>().FirstOrDefault(c => c.GetType().Name == componentName);
		if (component == null) {
			return objectName + " has no component " + componentName + ".";
		}
		string[] args = words.Skip(1).ToArray();
		MethodInfo method = component.GetType()
			.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
			.FirstOrDefault(m => m.Name == methodName && m.GetParameters().Count(p => !p.IsOptional) <= args.Length && m.GetParameters().Length >= args.Length);
		if (method == null) {
			return componentName + " has no method " + methodName + " taking " + args.Length + " argument(s).";
		}
		ParameterInfo[] parameters = method.GetParameters();
		object[] values = new object[parameters.Length];
		for (int i = 0; i < parameters.Length; i++) {
			if (i >= args.Length) {
				values[i] = parameters[i].DefaultValue;
				continue;
			}
			try {
				values[i] = Convert(args[i], parameters[i].ParameterType);
			} catch (Exception) {
				return "'" + args[i] + "' is not a " + parameters[i].ParameterType.Name + " for " + parameters[i].Name + ".";
			}
		}
		object result;
		try {
			result = method.Invoke(method.IsStatic ? null : component, values);
		} catch (TargetInvocationException e) {
			return methodName + " failed: " + e.InnerException.Message;
		}
		if (method.ReturnType == typeof(void)) {
			return "Ran " + words[0] + ".";
		}
		if (result is System.Collections.IEnumerator routine && component is MonoBehaviour behaviour) {
			behaviour.StartCoroutine(routine);
			return "Started " + words[0] + ".";
		}
		return words[0] + " returned " + (result == null ? "null" : result.ToString()) + ".";
	}

	private static object Convert(string word, Type type) {
		if (type.IsEnum) {
			return Enum.Parse(type, word, true);
		}
		return System.Convert.ChangeType(word, type, CultureInfo.InvariantCulture);
	}
}
