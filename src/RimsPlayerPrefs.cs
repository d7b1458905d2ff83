/*
 * Shows the one rim model that matches the saved rim choice and copies that choice into a second
 * set of saved D_Rims flags. Rims_Check is never set true in this script. While it is true, Update
 * re-reads the keys Rims1 to Rims6 every frame, activates at most one of the six rim objects and
 * writes the matching flags. Each of those frames also schedules t1, and the first t1 to run, two
 * seconds later, clears Rims_Check so the work stops.
 */
using UnityEngine;

public class RimsPlayerPrefs : MonoBehaviour {
	/// <summary>
	/// Six rim objects, indexed 0 to 5 in the same order as the keys Rims1 to Rims6. Every branch
	/// touches all six, so the array needs at least six entries.
	/// </summary>
	public GameObject[] Rims;
	/// <summary>
	/// Static so that any script can request a refresh. It stays true until t1 clears it, about two
	/// seconds later.
	/// </summary>
	public static bool Rims_Check;

	// Update is called once per frame
	void Update () {
		if (Rims_Check == true) {
			// Keys are tested in order from Rims1 to Rims6, and the first one equal to 1 wins. If
			// both Rims2 and Rims5 are saved as 1, only rim index 1 is shown. A missing key reads
			// as 0 and falls through to the next test.
			if (PlayerPrefs.GetInt ("Rims1") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims [0].SetActive (true);
				Rims [1].SetActive (false);
				Rims [2].SetActive (false);
				Rims [3].SetActive (false);
				Rims [4].SetActive (false);
				Rims [5].SetActive (false);
				// The D_Rims flags are always written as one-hot: only the chosen number is 1, so
				// any earlier choice is overwritten.
				PlayerPrefs.SetInt ("D_Rims1", 1);
				PlayerPrefs.SetInt ("D_Rims2", 0);
				PlayerPrefs.SetInt ("D_Rims3", 0);
				PlayerPrefs.SetInt ("D_Rims4", 0);
				PlayerPrefs.SetInt ("D_Rims5", 0);
				PlayerPrefs.SetInt ("D_Rims6", 0);
			} else if (PlayerPrefs.GetInt ("Rims2") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims [0].SetActive (false);
				Rims [1].SetActive (true);
				Rims [2].SetActive (false);
				Rims [3].SetActive (false);
				Rims [4].SetActive (false);
				Rims [5].SetActive (false);
				PlayerPrefs.SetInt ("D_Rims1", 0);
				PlayerPrefs.SetInt ("D_Rims2", 1);
				PlayerPrefs.SetInt ("D_Rims3", 0);
				PlayerPrefs.SetInt ("D_Rims4", 0);
				PlayerPrefs.SetInt ("D_Rims5", 0);
				PlayerPrefs.SetInt ("D_Rims6", 0);
			} else if (PlayerPrefs.GetInt ("Rims3") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims [0].SetActive (false);
				Rims [1].SetActive (false);
				Rims [2].SetActive (true);
				Rims [3].SetActive (false);
				Rims [4].SetActive (false);
				Rims [5].SetActive (false);
				PlayerPrefs.SetInt ("D_Rims1", 0);
				PlayerPrefs.SetInt ("D_Rims2", 0);
				PlayerPrefs.SetInt ("D_Rims3", 1);
				PlayerPrefs.SetInt ("D_Rims4", 0);
				PlayerPrefs.SetInt ("D_Rims5", 0);
				PlayerPrefs.SetInt ("D_Rims6", 0);
			} else if (PlayerPrefs.GetInt ("Rims4") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims [0].SetActive (false);
				Rims [1].SetActive (false);
				Rims [2].SetActive (false);
				Rims [3].SetActive (true);
				Rims [4].SetActive (false);
				Rims [5].SetActive (false);
				PlayerPrefs.SetInt ("D_Rims1", 0);
				PlayerPrefs.SetInt ("D_Rims2", 0);
				PlayerPrefs.SetInt ("D_Rims3", 0);
				PlayerPrefs.SetInt ("D_Rims4", 1);
				PlayerPrefs.SetInt ("D_Rims5", 0);
				PlayerPrefs.SetInt ("D_Rims6", 0);
			} else if (PlayerPrefs.GetInt ("Rims5") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims [0].SetActive (false);
				Rims [1].SetActive (false);
				Rims [2].SetActive (false);
				Rims [3].SetActive (false);
				Rims [4].SetActive (true);
				Rims [5].SetActive (false);
				PlayerPrefs.SetInt ("D_Rims1", 0);
				PlayerPrefs.SetInt ("D_Rims2", 0);
				PlayerPrefs.SetInt ("D_Rims3", 0);
				PlayerPrefs.SetInt ("D_Rims4", 0);
				PlayerPrefs.SetInt ("D_Rims5", 1);
				PlayerPrefs.SetInt ("D_Rims6", 0);
			} else if (PlayerPrefs.GetInt ("Rims6") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims [0].SetActive (false);
				Rims [1].SetActive (false);
				Rims [2].SetActive (false);
				Rims [3].SetActive (false);
				Rims [4].SetActive (false);
				Rims [5].SetActive (true);
				PlayerPrefs.SetInt ("D_Rims1", 0);
				PlayerPrefs.SetInt ("D_Rims2", 0);
				PlayerPrefs.SetInt ("D_Rims3", 0);
				PlayerPrefs.SetInt ("D_Rims4", 0);
				PlayerPrefs.SetInt ("D_Rims5", 0);
				PlayerPrefs.SetInt ("D_Rims6", 1);
			}
			else {
				CarPaintResetCode.Check_Select_Rims = true;
				Rims [0].SetActive (false);
				Rims [1].SetActive (false);
				Rims [2].SetActive (false);
				Rims [3].SetActive (false);
				Rims [4].SetActive (false);
				Rims [5].SetActive (false);
				PlayerPrefs.SetInt ("D_Rims1", 0);
				PlayerPrefs.SetInt ("D_Rims2", 0);
				PlayerPrefs.SetInt ("D_Rims3", 0);
				PlayerPrefs.SetInt ("D_Rims4", 0);
				PlayerPrefs.SetInt ("D_Rims5", 0);
				PlayerPrefs.SetInt ("D_Rims6", 0);
			}
			// This runs on every frame while the flag is set, so several t1 calls queue up. The
			// first one ends the refresh, and the later ones only set false again.
			Invoke ("t1", 2);
		}
	}
	void t1() {
		Rims_Check = false;
	}
}
