using UnityEngine;

/// <summary>
/// Task controller that Select_Level enables for its station. Select_Level and RestartCode lower
/// Back_Key_Functionality; nothing raises or reads it.
/// </summary>
public class Car1_Task : MonoBehaviour {
	public static bool Back_Key_Functionality;
}
