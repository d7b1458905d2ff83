/*
 * Tracks progress toward unlocking five rust-remover spray levels and unlocks each level once its
 * saved count reaches its target. Start raises Check_Spray_Level so the texts are filled on the
 * first frame. Update then reads RR_Spray2 to RR_Spray6 once, writes "count/target" into the
 * matching Counter text and clears the flag. It runs again only when another script sets the flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class RustRemoverSprayCounter : MonoBehaviour {
	/// <summary>
	/// Counter and Locks are indexed 0 to 4 for sprays 2 to 6, and the target for spray k is k.
	/// </summary>
	public Text[] Counter;
	public GameObject[] Locks;
	public static bool Check_Spray_Level;

	// Use this for initialization
	void Start () {
		Check_Spray_Level = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (Check_Spray_Level == true) {
			// The threshold checks have no else, so the last one that passes sets the text. For
			// example, a saved RR_Spray4 of 3 passes the 1, 2 and 3 checks and leaves "3/4".
			if (PlayerPrefs.GetInt ("RR_Spray2") >= 1) {
				Counter [0].text = 1 + "/" + 2.ToString ();
			}
			// At the target, Locks[0] is shown and the counter key is deleted, so it reads 0
			// again. P_Spray_2 is set to 0, Unlocked_Items is told to recheck and the text resets
			// to "0/2". A count above the target also lands here.
			if (PlayerPrefs.GetInt ("RR_Spray2") >= 2) {
				Locks [0].SetActive (true);
				Counter [0].text = 0 + "/" + 2.ToString ();
				PlayerPrefs.DeleteKey ("RR_Spray2");
				PlayerPrefs.SetInt ("P_Spray_2", 0);
				Unlocked_Items.CheckUnLocked = true;
			}
			if (PlayerPrefs.GetInt ("RR_Spray3") >= 1) {
				Counter [1].text = 1 + "/" + 3.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray3") >= 2) {
				Counter [1].text = 2 + "/" + 3.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray3") >= 3) {
				Locks [1].SetActive (true);
				PlayerPrefs.DeleteKey ("RR_Spray3");
				PlayerPrefs.SetInt ("P_Spray_3", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [1].text = 0 + "/" + 3.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray4") >= 1) {
				Counter [2].text = 1 + "/" + 4.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray4") >= 2) {
				Counter [2].text = 2 + "/" + 4.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray4") >= 3) {
				Counter [2].text = 3 + "/" + 4.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray4") >= 4) {
				Locks [2].SetActive (true);
				PlayerPrefs.DeleteKey ("RR_Spray4");
				PlayerPrefs.SetInt ("P_Spray_4", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [2].text = 0 + "/" + 4.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray5") >= 1) {
				Counter [3].text = 1 + "/" + 5.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray5") >= 2) {
				Counter [3].text = 2 + "/" + 5.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray5") >= 3) {
				Counter [3].text = 3 + "/" + 5.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray5") >= 4) {
				Counter [3].text = 4 + "/" + 5.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray5") >= 5) {
				Locks [3].SetActive (true);
				PlayerPrefs.DeleteKey ("RR_Spray5");
				PlayerPrefs.SetInt ("P_Spray_5", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [3].text = 0 + "/" + 5.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray6") >= 1) {
				Counter [4].text = 1 + "/" + 6.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray6") >= 2) {
				Counter [4].text = 2 + "/" + 6.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray6") >= 3) {
				Counter [4].text = 3 + "/" + 6.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray6") >= 4) {
				Counter [4].text = 4 + "/" + 6.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray6") >= 5) {
				Counter [4].text = 5 + "/" + 6.ToString ();
			}
			if (PlayerPrefs.GetInt ("RR_Spray6") >= 6) {
				Locks [4].SetActive (true);
				PlayerPrefs.DeleteKey ("RR_Spray6");
				PlayerPrefs.SetInt ("P_Spray_6", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [4].text = 0 + "/" + 6.ToString ();
			}
			// Cleared after one pass, so counts saved later are not shown until the flag is set
			// again.
			Check_Spray_Level = false;
		}
	}
}
