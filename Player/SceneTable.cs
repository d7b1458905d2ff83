// The scene table: scene files are engine data and are not written, so each scene is built here
// from its objects (components, tag, position, collider size, and the fields that must point at a
// given object). Every public field of a script left unassigned is then wired by its name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

static partial class SceneTable
{
	static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>
	{
		["Logo"] = Logo,
		["MainMenu"] = MainMenu,
		["CharacterSelection"] = () => CharacterSelection(),
		["ModeSelection"] = () => { ModeSelection(); MiniGamesMenu(); },
		["LevelSelection"] = () => { LevelSelection(); TyreStation(); ElectricianStation(); ChassisStation(); WashStation(); DentingStation(); PaintStation(); FuelStation(); },
		["CarAssembly"] = () => CarAssembly(),
		["Paint"] = () => Paint(),
		["Main"] = () => TracingBook(),
	};

	// Each scene, and each station of LevelSelection, is built in its own file of Scenes/.
	static partial void CharacterSelection();
	static partial void ModeSelection();
	static partial void MiniGamesMenu();
	static partial void LevelSelection();
	static partial void TyreStation();
	static partial void ElectricianStation();
	static partial void ChassisStation();
	static partial void WashStation();
	static partial void DentingStation();
	static partial void PaintStation();
	static partial void FuelStation();
	static partial void CarAssembly();
	static partial void Paint();
	static partial void TracingBook();
	/// <summary>What every scene holds besides its own objects and the main camera (music, rewards).</summary>
	static partial void EveryScene(string name);

	public static void Build(string name)
	{
		GameObject cam = Obj("MainCamera", typeof(Camera), typeof(UPixelPerfectCamera));
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(0, 0, -10);
		Action build;
		if (scenes.TryGetValue(name, out build)) build();
		EveryScene(name);
		Wire();
	}

	/// <summary>The scene's object of that name, made (active, a blank placeholder) if it has none, with the components asked.</summary>
	public static GameObject Obj(string name, params Type[] components)
	{
		GameObject go = Host.Objects.FirstOrDefault(o => o.name == name) ?? new GameObject(name) { placeholder = true };
		foreach (Type t in components)
			if (!Host.ComponentsOf(go).Any(c => c.GetType() == t)) go.AddComponent(t);
		return go;
	}

	public static T Add<T>(string name) where T : Component
	{
		return (T)Host.ComponentsOf(Obj(name, typeof(T))).First(c => c.GetType() == typeof(T));
	}

	/// <summary>An object placed at (x, y) with a collider of w by h, so that it takes part in triggers and mouse hits.</summary>
	public static GameObject Place(string name, float x, float y, float w, float h, params Type[] components)
	{
		GameObject go = Obj(name, components);
		go.transform.position = new Vector3(x, y, 0);
		Collider2D collider = Host.ComponentsOf(go).OfType<Collider2D>().FirstOrDefault() ?? go.AddComponent<BoxCollider2D>();
		collider.size = new Vector2(w, h);
		return go;
	}

	/// <summary>An object placed as above, under PARENT.</summary>
	public static GameObject Place(string name, float x, float y, float w, float h, Transform parent, params Type[] components)
	{
		GameObject go = Place(name, x, y, w, h, components);
		go.transform.SetParent(parent);
		return go;
	}

	/// <summary>The scene's object of that name, under PARENT, shown or hidden.</summary>
	public static GameObject Under(string name, Transform parent, bool active)
	{
		GameObject go = Obj(name);
		go.transform.SetParent(parent);
		go.SetActive(active);
		return go;
	}

	/// <summary>The objects NAME+first.. (count of them) in order, under PARENT if given, all hidden but the first SHOWN: an array field apart from the wired NAME0..NAME11.</summary>
	public static GameObject[] Row(string name, int first, int count, Transform parent = null, int shown = int.MaxValue)
	{
		GameObject[] items = new GameObject[count];
		for (int i = 0; i < count; i++)
		{
			items[i] = Obj(name + (first + i));
			if (parent != null) items[i].transform.SetParent(parent);
			if (i >= shown) items[i].SetActive(false);
		}
		return items;
	}

	static void Wire()
	{
		foreach (GameObject go in Host.Objects.ToArray())
			foreach (Component c in Host.ComponentsOf(go).ToArray())
			{
				if (c.GetType().Assembly == typeof(GameObject).Assembly) continue;
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					if (f.GetValue(c) == null) f.SetValue(c, Value(f.FieldType, f.Name));
			}
	}

	static object Value(Type type, string name)
	{
		if (type == typeof(GameObject)) return Obj(name);
		if (type == typeof(Camera)) return Camera.main;
		if (type == typeof(Transform)) return Obj(name).transform;
		if (type == typeof(AudioClip)) return new AudioClip { name = name };
		if (type == typeof(Sprite)) return new Sprite { name = name };
		if (type.IsArray && (type.GetElementType() == typeof(GameObject) || type.GetElementType() == typeof(AudioClip) || IsEngineComponent(type.GetElementType())))
		{
			Array items = Array.CreateInstance(type.GetElementType(), 12);
			for (int i = 0; i < items.Length; i++) items.SetValue(Value(type.GetElementType(), name + i), i);
			return items;
		}
		if (IsEngineComponent(type))
		{
			GameObject go = Obj(name);
			return Host.ComponentsOf(go).FirstOrDefault(c => type.IsInstanceOfType(c)) ?? go.AddComponent(type);
		}
		if (typeof(MonoBehaviour).IsAssignableFrom(type))
			return Host.Objects.SelectMany(Host.ComponentsOf).FirstOrDefault(c => type.IsInstanceOfType(c));
		return null;
	}

	static bool IsEngineComponent(Type type)
	{
		return typeof(Component).IsAssignableFrom(type) && type.Assembly == typeof(GameObject).Assembly;
	}
}
