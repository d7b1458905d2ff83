using UnityEngine;

/// <summary>
/// Intro of the denting station (Select_Level.Tasks_Clip[4]), timed with Invoke. It has a single
/// step, which ends the intro and hands over to Select_Level through StartAnim5; the step runs only
/// while Check_Skip is true, so clearing it stops the chain.
/// </summary>
public class DentingClip_Script : MonoBehaviour {
	/// <summary>
	/// Static, so other code can clear it to skip the rest of the intro.
	/// </summary>
	public static bool Check_Skip;

	void Start ()
	{
		Check_Skip = true;
		Invoke ("T_4", 1f);
	}

	void T_4()
	{
		if (Check_Skip)
		{
			// Sets the saved screen flags so the level menu is the one shown, then clears
			// Check_Skip so the chain cannot run twice.
			Select_Level.StartAnim5 = true;
			PlayerPrefs.SetInt ("Splash", 0);
			PlayerPrefs.SetInt ("Main", 0);
			PlayerPrefs.SetInt ("Levels", 1);
			CheckLevels.Check_Levels = true;
			Check_Skip = false;
		}
	}
}
