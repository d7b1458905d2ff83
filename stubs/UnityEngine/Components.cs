// A plain stand-in of the Unity engine: the components the game's scripts use. What the engine
// would show or play prints one line instead.
using System;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer { }

	public class Sprite : Object { }

	public class Collider2D : Behaviour
	{
		/// <summary>The rectangle that the scene gives the collider, centred on its object.</summary>
		public Vector2 size;
	}

	public class BoxCollider2D : Collider2D { }
	public class CapsuleCollider2D : Collider2D { }
	public class PolygonCollider2D : Collider2D { }

	public class Animation : Behaviour
	{
		public bool Play(string animation)
		{
			if (!gameObject.activeInHierarchy) return false;
			Host.Print("anim " + gameObject.name + " " + animation);
			return true;
		}
	}

	public class Animator : Behaviour
	{
		public void SetBool(string name, bool value)
		{
			Host.Print("anim " + gameObject.name + " " + name + "=" + value);
		}
	}

	public class AudioClip : Object { }

	public class AudioListener : Behaviour { }

	public class AudioSource : Behaviour
	{
		public bool mute;
		public float volume = 1;

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			Host.Print("sound " + (clip == null ? "none" : clip.name));
		}
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main
		{
			get
			{
				foreach (GameObject go in Host.objects)
					if (go.tag == "MainCamera" && go.activeInHierarchy) return go.GetComponent<Camera>();
				return null;
			}
		}

		/// <summary>Orthographic and 2D: a screen point is the world point of the same x and y.</summary>
		public Ray ScreenPointToRay(Vector3 pos) { return new Ray(new Vector3(pos.x, pos.y, transform.position.z), new Vector3(0, 0, 1)); }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class DisallowMultipleComponent : Attribute { }
}
