using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Launches of the Player with typed commands, as `dotnet run --project Player` takes them.</summary>
public sealed class Play : IDisposable
{
	public readonly string PrefsFile = Path.GetTempFileName();
	readonly List<string> printed = new List<string>();

	/// <summary>A new launch on this play's saved keys; the game's statics start anew, as in a new process.</summary>
	public string Run(params string[] commands)
	{
		foreach (Type t in typeof(MainMenu).Assembly.GetTypes())
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly && !t.ContainsGenericParameters) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		StringWriter output = new StringWriter();
		Host.Out = output;
		Script script = new Script(commands, output);
		Player.Run(script, PrefsFile);
		printed.Clear();
		for (int i = 0; i < script.marks.Count; i++)
		{
			int end = i + 1 < script.marks.Count ? script.marks[i + 1] : output.GetStringBuilder().Length;
			printed.Add(output.GetStringBuilder().ToString(script.marks[i], end - script.marks[i]));
		}
		return output.ToString();
	}

	/// <summary>What the last launch printed in answer to its command number i (0 is the first command).</summary>
	public string Printed(int i) { return printed[i]; }

	public int Pref(string key) { return PlayerPrefs.GetInt(key); }

	public void Dispose() { File.Delete(PrefsFile); }

	/// <summary>Typed commands that note where each one's output begins.</summary>
	class Script : TextReader
	{
		readonly string[] lines;
		readonly StringWriter output;
		public readonly List<int> marks = new List<int>();

		public Script(string[] lines, StringWriter output) { this.lines = lines; this.output = output; }

		public override string ReadLine()
		{
			if (marks.Count >= lines.Length) return null;
			marks.Add(output.GetStringBuilder().Length);
			return lines[marks.Count - 1];
		}
	}
}
