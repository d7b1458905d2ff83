using UnityEngine;

/// <summary>
/// Holds the Check_Splash flag that Select_Level and Select_Character_LR raise. Nothing reads
/// it.
/// </summary>
public class Splash : MonoBehaviour {
	public static bool Check_Splash;
}
