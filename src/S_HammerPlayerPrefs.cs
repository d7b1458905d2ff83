/*
 * Shows the one hammer object that matches the saved hammer choice. The static HammerCheck flag is
 * never set true in this script. While it is true, Update re-reads S_Hammer1 to S_Hammer6 every
 * frame and activates only the entry for the first key equal to 1. Each such frame also schedules
 * t1, and the first t1 to run, two seconds later, clears the flag.
 */
using UnityEngine;

public class S_HammerPlayerPrefs : MonoBehaviour {
	/// <summary>
	/// Indexed 0 to 5 to match the keys S_Hammer1 to S_Hammer6. Each branch sets all six entries,
	/// so the array needs at least six.
	/// </summary>
	public GameObject[] Hammer;
	public static bool HammerCheck;
	
	// Update is called once per frame
	void Update () {
		if (HammerCheck == true) {
			// The keys are tested in ascending order. If both S_Hammer3 and S_Hammer6 are 1, only
			// index 2 is shown. If no key is 1, nothing changes.
			if (PlayerPrefs.GetInt ("S_Hammer1") == 1) {
				Hammer [0].SetActive (true);
				Hammer [1].SetActive (false);
				Hammer [2].SetActive (false);
				Hammer [3].SetActive (false);
				Hammer [4].SetActive (false);
				Hammer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("S_Hammer2") == 1) {
				Hammer [0].SetActive (false);
				Hammer [1].SetActive (true);
				Hammer [2].SetActive (false);
				Hammer [3].SetActive (false);
				Hammer [4].SetActive (false);
				Hammer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("S_Hammer3") == 1) {
				Hammer [0].SetActive (false);
				Hammer [1].SetActive (false);
				Hammer [2].SetActive (true);
				Hammer [3].SetActive (false);
				Hammer [4].SetActive (false);
				Hammer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("S_Hammer4") == 1) {
				Hammer [0].SetActive (false);
				Hammer [1].SetActive (false);
				Hammer [2].SetActive (false);
				Hammer [3].SetActive (true);
				Hammer [4].SetActive (false);
				Hammer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("S_Hammer5") == 1) {
				Hammer [0].SetActive (false);
				Hammer [1].SetActive (false);
				Hammer [2].SetActive (false);
				Hammer [3].SetActive (false);
				Hammer [4].SetActive (true);
				Hammer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("S_Hammer6") == 1) {
				Hammer [0].SetActive (false);
				Hammer [1].SetActive (false);
				Hammer [2].SetActive (false);
				Hammer [3].SetActive (false);
				Hammer [4].SetActive (false);
				Hammer [5].SetActive (true);
			}
			// Queued once per frame while HammerCheck is true. The first call to run clears the
			// flag, and the later calls have no further effect.
			Invoke ("t1", 2);
		}
	}
	void t1() {
		HammerCheck = false;
	}
}
