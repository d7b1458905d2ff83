using UnityEngine;

/// <summary>
/// Task controller that Select_Level enables for its station. Select_Level and RestartCode lower
/// Back_Key_Functionality; nothing raises or reads it.
/// </summary>
public class Car_6Tasks : MonoBehaviour {
	public static bool Back_Key_Functionality;
}
