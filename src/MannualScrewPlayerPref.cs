/*
 * While the static MannualScrewCheck is true, each frame shows exactly one of six Screw objects
 * and hides the other five. The object is chosen by the first of the keys "S_Screw1" to "S_Screw6"
 * whose value is 1. If none of them is 1, the objects keep their current state. Each such frame
 * also schedules t1 two seconds later, and t1 clears the flag.
 */
using UnityEngine;

public class MannualScrewPlayerPref : MonoBehaviour {

	public static bool MannualScrewCheck;
	public GameObject[] Screw;

	void Start () {	
	
	
	}
	
	void Update () {
		// The keys are checked in order, so if both "S_Screw1" and "S_Screw3" are 1, index 0 wins.
		// Screw must hold at least six elements.
		if (MannualScrewCheck) {
			if (PlayerPrefs.GetInt ("S_Screw1") == 1) {
				Screw [0].SetActive (true);
				Screw [1].SetActive (false);
				Screw [2].SetActive (false);
				Screw [3].SetActive (false);
				Screw [4].SetActive (false);
				Screw [5].SetActive (false);

			} else if (PlayerPrefs.GetInt ("S_Screw2") == 1) {
				Screw [0].SetActive (false);
				Screw [1].SetActive (true);
				Screw [2].SetActive (false);
				Screw [3].SetActive (false);
				Screw [4].SetActive (false);
				Screw [5].SetActive (false);
			
			} else if (PlayerPrefs.GetInt ("S_Screw3") == 1) {
				Screw [0].SetActive (false);
				Screw [1].SetActive (false);
				Screw [2].SetActive (true);
				Screw [3].SetActive (false);
				Screw [4].SetActive (false);
				Screw [5].SetActive (false);
			
			} else if (PlayerPrefs.GetInt ("S_Screw4") == 1) {
				Screw [0].SetActive (false);
				Screw [1].SetActive (false);
				Screw [2].SetActive (false);
				Screw [3].SetActive (true);
				Screw [4].SetActive (false);
				Screw [5].SetActive (false);
			
			} else if (PlayerPrefs.GetInt ("S_Screw5") == 1) {
				Screw [0].SetActive (false);
				Screw [1].SetActive (false);
				Screw [2].SetActive (false);
				Screw [3].SetActive (false);
				Screw [4].SetActive (true);
				Screw [5].SetActive (false);
			
			} else if (PlayerPrefs.GetInt ("S_Screw6") == 1) {
				Screw [0].SetActive (false);
				Screw [1].SetActive (false);
				Screw [2].SetActive (false);
				Screw [3].SetActive (false);
				Screw [4].SetActive (false);
				Screw [5].SetActive (true);
			
			}

			// A call is queued on every frame the flag is true, so at 60 fps about 120 calls are
			// pending. The first one clears the flag about 2 s after it was set. A pending call
			// can also clear a flag that was set again within that window.
			Invoke ("t1", 2f);
		
		}
	
	}
	void t1()
	{
		MannualScrewCheck = false;
	}
}
