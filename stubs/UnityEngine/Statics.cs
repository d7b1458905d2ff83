// A plain stand-in of the Unity engine: time, input, the screen, logs, saved keys and the app.
// There is no device, store or sign-in service: their calls print one line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
	}

	public static class Screen
	{
		public static int height { get; internal set; } = 640;
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Print("log " + message); }
	}

	/// <summary>Kept in memory; Save writes them to the Player's file, as the engine keeps them between launches.</summary>
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);
		internal static string file;

		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static void DeleteKey(string key) { values.Remove(key); }

		public static void Save()
		{
			if (file == null) return;
			File.WriteAllLines(file, values.Select(p => (p.Value is int ? "int" : "string") + "\t" + p.Key + "\t" + p.Value));
		}

		internal static void Load(string path)
		{
			file = path;
			values.Clear();
			if (path == null || !File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] f = line.Split('\t');
				if (f.Length != 3) continue;
				values[f[1]] = f[0] == "int" ? int.Parse(f[2], CultureInfo.InvariantCulture) : (object)f[2];
			}
		}
	}

	public class AsyncOperation { }

	public static class Application
	{
		public static AsyncOperation LoadLevelAsync(string name) { Host.RequestScene(name); return new AsyncOperation(); }
		public static void OpenURL(string url) { Host.Print("url " + url); }
		public static void Quit() { Host.Print("quit"); Host.quitting = true; }
	}

	/// <summary>There is no sign-in service: a report is printed and called back as not sent.</summary>
	public static class Social
	{
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Host.Print("achievement " + achievementID + " " + progress.ToString(CultureInfo.InvariantCulture));
			callback?.Invoke(false);
		}
	}

	/// <summary>There is no device: a call prints its method and arguments, and nothing answers.</summary>
	public class AndroidJavaObject : IDisposable
	{
		public FieldType GetStatic<FieldType>(string fieldName) { return (FieldType)Activator.CreateInstance(typeof(FieldType)); }
		public void Call(string methodName, params object[] args) { Host.Print(("android " + methodName + " " + string.Join(" ", args)).TrimEnd()); }
		public ReturnType Call<ReturnType>(string methodName, params object[] args) { Call(methodName, args); return default(ReturnType); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) { }
	}
}
