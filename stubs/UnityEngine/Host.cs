// A plain stand-in of the Unity engine: the frame loop that the engine player runs. It calls the
// scripts' messages, fires Invokes on scaled time, sends 2D trigger and mouse messages, and loads
// scenes through the builder that the Player hands it. Nothing is drawn: effects print one line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		/// <summary>
		/// Unity's deltaTime follows the real time between frames; here every frame is a fixed 1/30
		/// s times timeScale.
		/// </summary>
		public const float FrameTime = 1f / 30f;
		public static TextWriter Out = Console.Out;
		/// <summary>Builds the named scene's objects; the Player's scene table.</summary>
		public static Action<string> SceneBuilder = name => { };
		public static string scene;
		public static bool quitting;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		internal static bool building;
		static string nextScene;
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
		static bool pressed, released;
		static GameObject mouseTarget;
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		internal class Pending
		{
			public readonly MonoBehaviour target;
			public readonly string method;
			public readonly float due;
			public Pending(MonoBehaviour target, string method, float due) { this.target = target; this.method = method; this.due = due; }
		}

		public static IReadOnlyList<GameObject> Objects { get { return objects; } }
		public static IReadOnlyList<Component> ComponentsOf(GameObject go) { return go.components; }
		public static IEnumerable<KeyValuePair<string, object>> Prefs { get { return PlayerPrefs.values; } }
		public static void Print(string line) { Out.WriteLine(line); }

		/// <summary>A new launch: the saved keys are read from the file (none if null), and the first scene loads.</summary>
		public static void Launch(string prefsFile, string firstScene)
		{
			PlayerPrefs.Load(prefsFile);
			Time.time = 0;
			Time.timeScale = 1;
			quitting = false;
			foreach (GameObject go in objects) go.kept = false;
			LoadNow(firstScene);
		}

		public static void Quit() { PlayerPrefs.Save(); }

		internal static void RequestScene(string name) { nextScene = name; }

		/// <summary>Kept by DontDestroyOnLoad: the object or the root it hangs under.</summary>
		static bool Kept(GameObject go)
		{
			Transform t = go.transform;
			while (t.parent != null) t = t.parent;
			return t.gameObject.kept;
		}

		static void LoadNow(string name)
		{
			List<GameObject> gone = objects.Where(go => !Kept(go)).ToList();
			foreach (GameObject go in gone)
				foreach (MonoBehaviour m in go.components.OfType<MonoBehaviour>().ToArray())
				{
					if (m.awake && m.enabled && go.activeInHierarchy) m.Send("OnDisable");
					if (m.awake) m.Send("OnDestroy");
				}
			foreach (GameObject go in gone)
			{
				go.destroyed = true;
				foreach (Component c in go.components) c.destroyed = true;
			}
			objects.RemoveAll(go => go.destroyed);
			invokes.RemoveAll(p => p.target.destroyed);
			int first = objects.Count;
			touching.Clear();
			mouseTarget = null;
			nextScene = null;
			scene = name;
			building = true;
			try { SceneBuilder(name); }
			finally { building = false; }
			Print("scene " + name);
			foreach (GameObject go in objects.Skip(first).ToArray())
				if (go.activeInHierarchy)
					foreach (MonoBehaviour m in go.components.OfType<MonoBehaviour>().ToArray()) m.Wake();
		}

		internal static void ActiveChanged(GameObject go, bool active)
		{
			if (!go.activeSelf && go.activeInHierarchy != active) return;
			foreach (MonoBehaviour m in go.components.OfType<MonoBehaviour>().ToArray())
			{
				if (active) m.Wake();
				else if (m.awake && m.enabled) m.Send("OnDisable");
			}
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.activeSelf) ActiveChanged(child.gameObject, active);
		}

		internal static MethodInfo FindMethod(Type type, string name, int args)
		{
			if (methods.TryGetValue((type, name, args), out MethodInfo found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args);
			return methods[(type, name, args)] = found;
		}

		public static void MouseDown(float x, float y) { Input.mousePosition = new Vector3(x, y, 0); pressed = true; }
		public static void MouseMove(float x, float y) { Input.mousePosition = new Vector3(x, y, 0); }
		public static void MouseUp() { released = true; }
		public static void Key(KeyCode key) { Input.down.Add(key); }

		static bool Live(MonoBehaviour m) { return !m.destroyed && m.awake && m.enabled && m.gameObject.activeInHierarchy; }

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> all = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
				if (go.activeInHierarchy) all.AddRange(go.components.OfType<MonoBehaviour>());
			return all;
		}

		static void SendAll(GameObject go, string message, params object[] args)
		{
			foreach (MonoBehaviour m in go.components.OfType<MonoBehaviour>().ToArray())
				if (m.awake && !m.destroyed) m.Send(message, args);
		}

		/// <summary>One frame of 1/30 s: Start, triggers, mouse, the UI's input, Update, due Invokes, then a requested scene.</summary>
		public static void Frame(Action input = null)
		{
			Time.deltaTime = FrameTime * Time.timeScale;
			StartAll();
			Triggers();
			if (pressed)
			{
				// Unity casts from the camera to find the collider under the mouse; here the
				// screen point is compared straight with world positions, with no camera.
				mouseTarget = Hit(Input.mousePosition);
				if (mouseTarget != null) SendAll(mouseTarget, "OnMouseDown");
			}
			if (released && mouseTarget != null)
			{
				if (mouseTarget.activeInHierarchy) SendAll(mouseTarget, "OnMouseUp");
				mouseTarget = null;
			}
			pressed = released = false;
			if (input != null)
			{
				input();
				StartAll();
			}
			foreach (MonoBehaviour m in Scripts())
				if (m.started && Live(m)) m.Send("Update");
			Time.time += Time.deltaTime;
			foreach (Pending p in invokes.Where(p => p.due <= Time.time + 0.0001f).OrderBy(p => p.due).ToList())
			{
				invokes.Remove(p);
				if (p.target.destroyed) continue;
				MethodInfo method = FindMethod(p.target.GetType(), p.method, 0);
				if (method == null) Print("log Invoke: no method " + p.method);
				else p.target.Send(p.method);
			}
			Input.down.Clear();
			if (nextScene != null) LoadNow(nextScene);
		}

		static void StartAll()
		{
			foreach (MonoBehaviour m in Scripts())
				if (!m.started && Live(m)) { m.started = true; m.Send("Start"); }
		}

		static IEnumerable<Collider2D> Colliders()
		{
			foreach (GameObject go in objects)
				if (go.activeInHierarchy)
					foreach (Collider2D c in go.components.OfType<Collider2D>())
						if (c.enabled && c.size.x > 0 && c.size.y > 0) yield return c;
		}

		/// <summary>
		/// Unity scales and rotates a 2D collider's shape with its transform and applies its
		/// offset; here only an unrotated rectangle of the given size, centred on the object's
		/// position, is tested.
		/// </summary>
		static bool Inside(Collider2D c, Vector3 p)
		{
			Vector3 at = c.transform.position;
			return Math.Abs(p.x - at.x) <= c.size.x / 2 && Math.Abs(p.y - at.y) <= c.size.y / 2;
		}

		/// <summary>The topmost placed collider under the point: the nearest to the camera, then the last placed.</summary>
		static GameObject Hit(Vector3 p)
		{
			GameObject hit = null;
			foreach (Collider2D c in Colliders())
				if (Inside(c, p) && (hit == null || c.transform.position.z <= hit.transform.position.z)) hit = c.gameObject;
			return hit;
		}

		/// <summary>
		/// Unity sends 2D trigger messages only when one collider of the pair is a trigger and a
		/// Rigidbody2D is involved; here any two enabled colliders on different objects whose
		/// rectangles overlap get Enter, Stay and Exit.
		/// </summary>
		static void Triggers()
		{
			List<Collider2D> all = Colliders().ToList();
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider2D a = all[i], b = all[j];
					Vector3 pa = a.transform.position, pb = b.transform.position;
					if (a.gameObject != b.gameObject && Math.Abs(pa.x - pb.x) < (a.size.x + b.size.x) / 2 && Math.Abs(pa.y - pb.y) < (a.size.y + b.size.y) / 2)
						now.Add((a, b));
				}
			foreach ((Collider2D a, Collider2D b) in touching.ToList())
				if (!now.Contains((a, b)))
				{
					if (!a.destroyed) SendAll(a.gameObject, "OnTriggerExit2D", b);
					if (!b.destroyed) SendAll(b.gameObject, "OnTriggerExit2D", a);
				}
			foreach ((Collider2D a, Collider2D b) in now)
			{
				string message = touching.Contains((a, b)) ? "OnTriggerStay2D" : "OnTriggerEnter2D";
				SendAll(a.gameObject, message, b);
				SendAll(b.gameObject, message, a);
			}
			touching = now;
		}
	}
}
