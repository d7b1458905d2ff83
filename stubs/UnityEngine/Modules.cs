// A plain stand-in of the Unity engine: UI, scenes, analytics, events and the social namespaces,
// only as far as the game's scripts use them.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		readonly List<UnityAction> calls = new List<UnityAction>();
		public void AddListener(UnityAction call) { calls.Add(call); }
		public void Invoke() { foreach (UnityAction a in calls.ToArray()) a(); }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : EventSystems.UIBehaviour { }
	public class MaskableGraphic : Graphic { }

	public class Text : MaskableGraphic
	{
		public string text = "";
	}

	public class Image : MaskableGraphic
	{
		public Sprite sprite;
		public float fillAmount = 1;
	}

	public class Selectable : EventSystems.UIBehaviour { }

	public class Button : Selectable
	{
		public class ButtonClickedEvent : Events.UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class ScrollRect : EventSystems.UIBehaviour { }

	public class LayoutGroup : EventSystems.UIBehaviour { }

	public class GridLayoutGroup : LayoutGroup
	{
		public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }
		public Constraint constraint;
		public int constraintCount = 2;
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { Host.RequestScene(sceneName); }
		public static AsyncOperation LoadSceneAsync(string sceneName) { Host.RequestScene(sceneName); return new AsyncOperation(); }
		public static Scene GetActiveScene() { return new Scene { name = Host.scene }; }
	}
}

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult { Ok }

	/// <summary>There is no analytics service: an event prints its name.</summary>
	public static class Analytics
	{
		public static AnalyticsResult CustomEvent(string customEventName) { return CustomEvent(customEventName, null); }
		public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			Host.Print("event " + customEventName);
			return AnalyticsResult.Ok;
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	/// <summary>Imported by two scripts, which use nothing from it.</summary>
	public interface ILocalUser { }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	/// <summary>Imported by two scripts, which use nothing from it.</summary>
	public class GameCenterPlatform { }
}
