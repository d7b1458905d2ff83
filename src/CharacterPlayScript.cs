using UnityEngine;

/// <summary>
/// Holds the CheckCompleteFirst flag that CarAssemblyTasks and Select_Level set. Nothing reads
/// it.
/// </summary>
public class CharacterPlayScript : MonoBehaviour {
	public static bool CheckCompleteFirst;
}
