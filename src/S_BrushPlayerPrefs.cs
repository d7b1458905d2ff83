/*
 * Shows the one brush object that matches the saved brush choice. The static Brushs flag is never
 * set true in this script. While it is true, Update re-reads S_Brush1 to S_Brush6 every frame, and
 * the first key equal to 1 decides which of the six Brush objects is active. Each such frame also
 * schedules t1, and the first t1 to run, two seconds later, clears the flag.
 */
using UnityEngine;

public class S_BrushPlayerPrefs : MonoBehaviour {
	/// <summary>
	/// Indexed 0 to 5 to match the keys S_Brush1 to S_Brush6. Every branch touches all six entries.
	/// </summary>
	public GameObject[] Brush;
	public static bool Brushs;
	
	// Update is called once per frame
	void Update () {
		if (Brushs == true) {
			// The lowest-numbered key equal to 1 wins. If no key is 1, no branch runs and the
			// brushes keep their current active states.
			if (PlayerPrefs.GetInt ("S_Brush1") == 1) {
				Brush [0].SetActive (true);
				Brush [1].SetActive (false);
				Brush [2].SetActive (false);
				Brush [3].SetActive (false);
				Brush [4].SetActive (false);
				Brush [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("S_Brush2") == 1) {
				Brush [0].SetActive (false);
				Brush [1].SetActive (true);
				Brush [2].SetActive (false);
				Brush [3].SetActive (false);
				Brush [4].SetActive (false);
				Brush [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("S_Brush3") == 1) {
				Brush [0].SetActive (false);
				Brush [1].SetActive (false);
				Brush [2].SetActive (true);
				Brush [3].SetActive (false);
				Brush [4].SetActive (false);
				Brush [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("S_Brush4") == 1) {
				Brush [0].SetActive (false);
				Brush [1].SetActive (false);
				Brush [2].SetActive (false);
				Brush [3].SetActive (true);
				Brush [4].SetActive (false);
				Brush [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("S_Brush5") == 1) {
				Brush [0].SetActive (false);
				Brush [1].SetActive (false);
				Brush [2].SetActive (false);
				Brush [3].SetActive (false);
				Brush [4].SetActive (true);
				Brush [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("S_Brush6") == 1) {
				Brush [0].SetActive (false);
				Brush [1].SetActive (false);
				Brush [2].SetActive (false);
				Brush [3].SetActive (false);
				Brush [4].SetActive (false);
				Brush [5].SetActive (true);
			}
			// Scheduled again on every frame while the flag holds, so several t1 calls queue up.
			// The first one ends the refresh.
			Invoke ("t1", 2);
		}
	}
	void t1() {
		Brushs = false;
	}
}
