using UnityEngine;

/// <summary>
/// Holds the Tab_2_Continue flag that Select_Level, Select_Character, RestartCode and
/// CarAssemblyTasks raise. Nothing reads it.
/// </summary>
public class CheckMainMenuLoad : MonoBehaviour {
	public static bool Tab_2_Continue;
}
