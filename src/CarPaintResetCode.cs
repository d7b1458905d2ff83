using UnityEngine;

/// <summary>
/// Holds the flags that GlassPlayerprefs, Paint_PlayerPrefs and RimsPlayerPrefs raise. Nothing in
/// src reads them.
/// </summary>
public class CarPaintResetCode : MonoBehaviour {
	public static bool Check_Not_Glass;
	public static bool Check_Not_Paint;
	public static bool Check_Not_Rims;
	public static bool Check_Select_Glass;
	public static bool Check_Select_Paint;
	public static bool Check_Select_Rims;
}
