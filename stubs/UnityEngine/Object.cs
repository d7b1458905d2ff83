// A plain stand-in of the Unity engine: objects, components and their messages, only as far as the
// game's scripts use them. Host.cs runs the frames.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static bool operator ==(Object x, Object y) { return IsNull(x) ? IsNull(y) : !IsNull(y) && ReferenceEquals(x, y); }
		public static bool operator !=(Object x, Object y) { return !(x == y); }
		public override bool Equals(object o) { return o is Object other ? this == other : false; }
		public override int GetHashCode() { return base.GetHashCode(); }
		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		/// <summary>
		/// Unity copies the children too and applies the rotation. Here only the root's components
		/// are copied, each as a shallow memberwise copy; the children are left out and the
		/// rotation argument is ignored.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = original as GameObject;
			GameObject copy = new GameObject(source.name + "(Clone)") { placeholder = source.placeholder };
			foreach (Component c in source.components)
			{
				if (c is RectTransform r) { copy.Attach(new RectTransform { offsetMin = r.offsetMin, offsetMax = r.offsetMax }); continue; }
				if (c is Transform) continue;
				Component clone = (Component)c.MemberwiseClone();
				clone.gameObject = copy;
				copy.Attach(clone);
			}
			copy.transform.position = position;
			return copy as T;
		}

		/// <summary>The target's object, with its children, outlives the next scene loads.</summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject go in Host.objects.ToArray())
				if (go.activeInHierarchy)
					foreach (Component c in go.components)
						if (c is T t) return t;
			return null;
		}

		public override string ToString() { return name; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public Transform transform;
		public string tag = "Untagged";
		public int layer;
		public bool activeSelf = true;
		/// <summary>Made by the Player as a blank placeholder: it carries any engine component asked of it.</summary>
		public bool placeholder;
		internal bool kept;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			Host.objects.Add(this);
		}

		public bool activeInHierarchy
		{
			get { return !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		internal void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			if (!Host.building && activeInHierarchy && c is MonoBehaviour m) m.Wake();
		}

		public T AddComponent<T>() where T : Component, new() { T c = new T(); Attach(c); return c; }
		public Component AddComponent(Type type) { Component c = (Component)Activator.CreateInstance(type); Attach(c); return c; }

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (c is T t) return t;
			if (placeholder && typeof(T).Assembly == typeof(GameObject).Assembly && !typeof(T).IsAbstract && typeof(Component).IsAssignableFrom(typeof(T)))
				return (T)(object)AddComponent(typeof(T));
			return default(T);
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!Host.building && was != activeInHierarchy) Host.ActiveChanged(this, value);
		}

		/// <summary>
		/// Unity also accepts a path such as Parent/Child; here the whole string must equal an
		/// active object's name.
		/// </summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in Host.objects)
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class Transform : Component
	{
		public Transform parent;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localEulerAngles;
		public Vector3 localScale = Vector3.one;

		/// <summary>
		/// Unity applies the parents' rotation and scale; here the world position is only the sum
		/// of the local positions up the chain.
		/// </summary>
		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public void SetParent(Transform parent)
		{
			Vector3 world = position;
			if (this.parent != null) this.parent.children.Remove(this);
			this.parent = parent;
			if (parent != null) parent.children.Add(this);
			position = world;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 offsetMin;
		public Vector2 offsetMax;
	}

	public class Behaviour : Component
	{
		bool on = true;
		public bool enabled
		{
			get { return on; }
			set
			{
				if (on == value) return;
				on = value;
				if (this is MonoBehaviour m && m.awake && gameObject.activeInHierarchy && !Host.building)
					m.Send(value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake, started;

		internal void Wake()
		{
			if (!awake) { awake = true; Send("Awake"); }
			if (enabled && !destroyed) Send("OnEnable");
		}

		internal void Send(string message, params object[] args)
		{
			MethodInfo m = Host.FindMethod(GetType(), message, args.Length);
			if (m == null) return;
			try { m.Invoke(this, args); }
			catch (TargetInvocationException e)
			{
				Exception x = e.InnerException;
				string at = (x.StackTrace ?? "").Split('\n')[0].Trim();
				Host.Print("exception " + GetType().Name + "." + message + ": " + x.GetType().Name + ": " + x.Message + " " + at);
			}
		}

		public void Invoke(string methodName, float time) { Host.invokes.Add(new Host.Pending(this, methodName, Time.time + time)); }
		public static void print(object message) { Debug.Log(message); }
	}
}
