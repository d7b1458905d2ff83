using UnityEngine;

/// <summary>
/// Holds the Check_Main flag that Select_Level and Select_Character_LR raise. Nothing reads it.
/// </summary>
public class CheckMain : MonoBehaviour {
	public static bool Check_Main;
}
