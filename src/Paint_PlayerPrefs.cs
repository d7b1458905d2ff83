/*
 * While Paint_Check is true, picks the first of PlayerPrefs keys Paint1 to Paint6 that equals 1,
 * activates the matching entry of Paint and deactivates the other five. A match raises
 * CarPaintResetCode.Check_Not_Paint. No match raises Check_Select_Paint and hides all six. The
 * check repeats every frame until t1 clears the flag.
 */
using UnityEngine;

public class Paint_PlayerPrefs : MonoBehaviour {
/// <summary>
/// Must hold at least six entries, since indices 0 to 5 are used.
/// </summary>
public GameObject[] Paint;
public static bool Paint_Check;

	void Update()
	{
		if (Paint_Check) 
		{
			if (PlayerPrefs.GetInt ("Paint1") == 1) {
				CarPaintResetCode.Check_Not_Paint = true;
				Paint[0].SetActive (true);
				Paint[1].SetActive (false);
                Paint[2].SetActive (false);
                Paint[3].SetActive (false);
                Paint[4].SetActive (false);
                Paint[5].SetActive (false);
            } else if (PlayerPrefs.GetInt ("Paint2") == 1) {
				CarPaintResetCode.Check_Not_Paint = true;
				Paint[0].SetActive (false);
				Paint[1].SetActive (true);
                Paint[2].SetActive (false);
                Paint[3].SetActive (false);
                Paint[4].SetActive (false);
                Paint[5].SetActive (false);
            } else if (PlayerPrefs.GetInt ("Paint3") == 1) {
				CarPaintResetCode.Check_Not_Paint = true;
				Paint[0].SetActive (false);
				Paint[1].SetActive (false);
                Paint[2].SetActive (true);
                Paint[3].SetActive (false);
                Paint[4].SetActive (false);
                Paint[5].SetActive (false);
            } else if (PlayerPrefs.GetInt ("Paint4") == 1) {
				CarPaintResetCode.Check_Not_Paint = true;
				Paint[0].SetActive (false);
				Paint[1].SetActive (false);
                Paint[2].SetActive (false);
                Paint[3].SetActive (true);
                Paint[4].SetActive (false);
                Paint[5].SetActive (false);
            } else if (PlayerPrefs.GetInt ("Paint5") == 1) {
				CarPaintResetCode.Check_Not_Paint = true;
				Paint[0].SetActive (false);
				Paint[1].SetActive (false);
                Paint[2].SetActive (false);
                Paint[3].SetActive (false);
                Paint[4].SetActive (true);
                Paint[5].SetActive (false);
            } else if (PlayerPrefs.GetInt ("Paint6") == 1) {
				CarPaintResetCode.Check_Not_Paint = true;
				Paint[0].SetActive (false);
				Paint[1].SetActive (false);
                Paint[2].SetActive (false);
                Paint[3].SetActive (false);
                Paint[4].SetActive (false);
                Paint[5].SetActive (true);
            } else {
				CarPaintResetCode.Check_Select_Paint = true;
				Paint[0].SetActive (false);
				Paint[1].SetActive (false);
                Paint[2].SetActive (false);
                Paint[3].SetActive (false);
                Paint[4].SetActive (false);
                Paint[5].SetActive (false);
            }
			// Scheduled on every frame the flag is set; the first call, about two seconds after
			// the check began, clears it, and the later queued calls only clear it again.
			Invoke ("t1", 2f);
		}
	}

	void t1()
	{
		Paint_Check = false;
	}
}
