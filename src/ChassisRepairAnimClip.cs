using UnityEngine;

/// <summary>
/// Intro of the chassis-repair station (Select_Level.Tasks_Clip[2]), timed with Invoke. It has a
/// single step, which ends the intro and hands over to Select_Level through StartAnim3; the step
/// runs only while Check_Skip is true, so clearing it stops the chain.
/// </summary>
public class ChassisRepairAnimClip : MonoBehaviour {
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
			Select_Level.StartAnim3 = true;
			PlayerPrefs.SetInt ("Splash", 0);
			PlayerPrefs.SetInt ("Main", 0);
			PlayerPrefs.SetInt ("Levels", 1);
			CheckLevels.Check_Levels = true;
			Check_Skip = false;
		}
	}
}
