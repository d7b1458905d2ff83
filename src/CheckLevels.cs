using UnityEngine;

/// <summary>
/// Holds the Check_Levels flag that Select_Level, Select_Character_LR and the station intros raise.
/// Nothing reads it.
/// </summary>
public class CheckLevels : MonoBehaviour {
	public static bool Check_Levels;
}
