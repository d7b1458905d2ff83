using UnityEngine;

//PLACE THIS CLASS ON ANY GAMEOBJECT
[DisallowMultipleComponent]
public class OSCursorManager : MonoBehaviour {
	public CursorStatus status;
	void Start()
	{
	}
	public enum CursorStatus
	{
		/// <summary>
		/// A new field defaults to ENABLED, the first value.
		/// </summary>
		ENABLED, DISABLED
	}
}
