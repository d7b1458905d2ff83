// The engine player's part, in its plainest form: it loads the scenes of the scene table, runs
// frames of 1/30 s and takes typed commands for the mouse, the keys, the UI buttons and time.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
	public const string PrefsFile = "PlayerPrefs.txt";

	public static void Main()
	{
		Run(Console.In, PrefsFile);
	}

	/// <summary>A launch: scene "Logo", then one command a line until quit or the end of the input.</summary>
	public static void Run(TextReader input, string prefsFile)
	{
		Host.SceneBuilder = SceneTable.Build;
		Host.Launch(prefsFile, "Logo");
		string line;
		while (!Host.quitting && (line = input.ReadLine()) != null)
		{
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith("#")) continue;
			if (w[0] == "quit") break;
			try { Command(w); }
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) { Host.Print("? " + line); }
		}
		Host.Quit();
	}

	static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static void Command(string[] w)
	{
		switch (w[0])
		{
			case "load": UnityEngine.SceneManagement.SceneManager.LoadScene(w[1]); Host.Frame(); Host.Frame(); break;
			case "press": Press(w[1], w[2], w.Skip(3).ToArray()); break;
			case "down": Host.MouseDown(F(w[1]), F(w[2])); Host.Frame(); break;
			case "move": Host.MouseMove(F(w[1]), F(w[2])); Host.Frame(); break;
			case "up": Host.MouseUp(); Host.Frame(); break;
			case "key": Host.Key((KeyCode)Enum.Parse(typeof(KeyCode), w[1])); Host.Frame(); break;
			case "wait": for (int i = (int)Math.Round(F(w[1]) / Host.FrameTime); i > 0 && !Host.quitting; i--) Host.Frame(); break;
			case "show": Show(); break;
			case "get": Get(w[1]); break;
			case "prefs": Prefs(); break;
			default: Host.Print("? " + string.Join(" ", w)); break;
		}
	}

	static GameObject Find(string name)
	{
		return Host.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy) ?? Host.Objects.FirstOrDefault(o => o.name == name);
	}

	/// <summary>The store's purchase results and the phone's answer to a watched ad: the store or the phone calls them, never a button.</summary>
	static readonly string[] NotButtons = { "MainMenu.U_Levels", "MainMenu.R_Ads", "DorbeDor.JiaJinBi" };

	/// <summary>A UI button: calls the public method of the script on the object, or invokes its
	/// event of that name (`press X onClick`: the listeners of X's Button), in a frame of its own
	/// after the frame's Start calls, as the engine's UI takes a click.</summary>
	static void Press(string name, string method, string[] args)
	{
		GameObject go = Find(name);
		if (go == null || !go.activeInHierarchy) { Host.Print("no active " + name); return; }
		Action click = null;
		foreach (Component c in Host.ComponentsOf(go).ToArray())
		{
			if (c.GetType().GetField(method)?.GetValue(c) is UnityEngine.Events.UnityEvent listeners && args.Length == 0)
			{
				click = listeners.Invoke;
				break;
			}
			MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance);
			if (NotButtons.Contains(c.GetType().Name + "." + method)) { Host.Print(method + " on " + name + " is not a button"); return; }
			if (!(c is MonoBehaviour) || m == null || m.GetParameters().Length != args.Length) continue;
			object[] values = m.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
			click = () => m.Invoke(c, values);
			break;
		}
		if (click == null) { Host.Print("no method " + method + " on " + name); return; }
		Host.Frame(() =>
		{
			try { click(); }
			catch (Exception e)
			{
				Exception x = e is TargetInvocationException t ? t.InnerException : e;
				Host.Print("exception " + method + ": " + x.GetType().Name + ": " + x.Message);
			}
		});
	}

	static void Show()
	{
		foreach (GameObject go in Host.Objects.Where(o => o.activeInHierarchy))
		{
			UnityEngine.UI.Text text = Host.ComponentsOf(go).OfType<UnityEngine.UI.Text>().FirstOrDefault();
			Host.Print(text == null ? go.name : go.name + " \"" + text.text + "\"");
		}
	}

	static void Get(string name)
	{
		GameObject go = Find(name);
		if (go == null) { Host.Print("no " + name); return; }
		Host.Print(go.name + (go.activeInHierarchy ? " active" : " inactive") + " at " + go.transform.position);
		foreach (Component c in Host.ComponentsOf(go))
		{
			if (c is Transform) continue;
			string state = c is Behaviour b ? (b.enabled ? " enabled" : " disabled") : c is Renderer r ? (r.enabled ? " enabled" : " disabled") : "";
			if (c.GetType().Assembly == typeof(GameObject).Assembly)
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.DeclaringType != typeof(UnityEngine.Object) && f.DeclaringType != typeof(Component) && f.Name != "enabled"))
					state += " " + f.Name + "=" + f.GetValue(c);
			Host.Print("  " + c.GetType().Name + state);
		}
	}

	static void Prefs()
	{
		foreach (var p in Host.Prefs) Host.Print(p.Key + " " + p.Value);
	}
}
