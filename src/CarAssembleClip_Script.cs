using UnityEngine;

/// <summary>
/// Holds the Skip_Instructions flag that CarAssemblyTasks lowers. Nothing reads it.
/// </summary>
public class CarAssembleClip_Script : MonoBehaviour {
	public static bool Skip_Instructions;
}
