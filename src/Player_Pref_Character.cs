/*
 * Chooses which of twelve character models to show from the saved Character_Mechanics1 to
 * Character_Mechanics12 keys. These are the keys that PlayerPrefs_Characters1.NextN writes with a
 * single 1. Every frame while Check is true, each key holding 1 shows the model at its index minus
 * one and hides the other eleven. Each Update also queues T1 two seconds ahead, and the first T1
 * to fire clears Check. From then on the models keep their last state.
 */
using UnityEngine;

public class Player_Pref_Character : MonoBehaviour {

	/// <summary>
	/// Needs at least twelve entries once any key is 1, or the first SetActive past the end throws.
	/// </summary>
	public GameObject[]	Character_Mechanics;
	/// <summary>
	/// Gates the per-frame selection; true from Start until the first T1 runs.
	/// </summary>
	private bool Check;
	// Use this for initialization
	void Start () {
		// Set in Start so the selection runs from the first Update.
		Check = true;
	}
	
	// Update is called once per frame
	void Update () {

		// If none of the twelve keys is 1, no block runs and the models keep their scene state.
		if (Check) {
			// Each block writes all twelve models, so when several keys are 1 the last one in
			// order wins. With keys 2 and 5 both at 1, this pass first shows index 1, then block 5
			// hides it and shows index 4.
			if (PlayerPrefs.GetInt ("Character_Mechanics1") == 1) {
				Character_Mechanics [0].SetActive (true);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (false);
			
				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (false);

			}

			if (PlayerPrefs.GetInt ("Character_Mechanics2") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (true);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (false);

				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (false);
			}

			// Key N shows index N minus 1; here key 3 shows index 2.
			if (PlayerPrefs.GetInt ("Character_Mechanics3") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (true);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (false);

				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("Character_Mechanics4") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (true);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (false);

				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (false);
			}

			// Key 5 shows index 4 and hides indices 0 to 3 and 5 to 11.
			if (PlayerPrefs.GetInt ("Character_Mechanics5") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (true);
				Character_Mechanics [5].SetActive (false);

				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("Character_Mechanics6") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (true);

				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("Character_Mechanics7") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (false);

				Character_Mechanics [6].SetActive (true);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("Character_Mechanics8") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (false);

				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (true);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (false);
			}

			// Any value other than exactly 1 skips the block, including a missing key that reads
			// as 0.
			if (PlayerPrefs.GetInt ("Character_Mechanics9") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (false);

				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (true);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("Character_Mechanics10") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (false);

				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (true);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("Character_Mechanics11") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (false);

				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (true);
				Character_Mechanics [11].SetActive (false);
			}

			// As the last block, key 12 overrides every other key that also holds 1.
			if (PlayerPrefs.GetInt ("Character_Mechanics12") == 1) {
				Character_Mechanics [0].SetActive (false);
				Character_Mechanics [1].SetActive (false);
				Character_Mechanics [2].SetActive (false);
				Character_Mechanics [3].SetActive (false);

				Character_Mechanics [4].SetActive (false);
				Character_Mechanics [5].SetActive (false);

				Character_Mechanics [6].SetActive (false);
				Character_Mechanics [7].SetActive (false);

				Character_Mechanics [8].SetActive (false);
				Character_Mechanics [9].SetActive (false);

				Character_Mechanics [10].SetActive (false);
				Character_Mechanics [11].SetActive (true);
			}

		
		}
		// Runs on every frame, so a new T1 is queued each frame. The first one fires about two
		// seconds after the first Update, and the later ones only set Check to false again. Invoke
		// counts scaled time, so it does not fire while Time.timeScale is 0.
		Invoke ("T1", 2f);
	}

	/// <summary>
	/// Nothing here sets Check back to true; only a new instance's Start reopens the selection
	/// window.
	/// </summary>
	void T1(){
		Check = false;
	}
}
