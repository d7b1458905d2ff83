/*
 * Shows progress toward unlocking paints 2 to 6 from PlayerPrefs counters C_Paint2 to C_Paint6,
 * running once each time Check_Paint_Level is set. Paint N needs N counts: the label shows
 * count/N. On reaching N, the matching lock object is activated, the counter is deleted, P_Paint_N
 * is set to 0, the label resets to 0/N and Unlocked_Items.CheckUnLocked is raised.
 */
using UnityEngine;
using UnityEngine.UI;

public class PaintCounter : MonoBehaviour 
{
	public Text[] Counter;
	/// <summary>
	/// Locks and Counter are indexed 0 to 4 for paints 2 to 6.
	/// </summary>
	public GameObject[] Locks;
	public static bool Check_Paint_Level;

	void Start()
	{
		Check_Paint_Level = true;
	}
	void Update()
	{
		if (Check_Paint_Level) {

			// A missing key reads as 0, so no branch runs and the label keeps its current text.
			if (PlayerPrefs.GetInt ("C_Paint2") >= 1) 
			{
				Counter [0].text = "1/2";
			}
			if (PlayerPrefs.GetInt ("C_Paint2") >= 2) 
			{
				Locks[0].SetActive (true);
				Counter [0].text = "0/2";
				PlayerPrefs.DeleteKey ("C_Paint2");
				PlayerPrefs.SetInt ("P_Paint_2", 0);
				Unlocked_Items.CheckUnLocked = true;
			}

			if (PlayerPrefs.GetInt ("C_Paint3") >= 1) 
			{
				Counter [1].text = "1/3";
			}
			if (PlayerPrefs.GetInt ("C_Paint3") >= 2) 
			{
				Counter [1].text = "2/3";
			}
			if (PlayerPrefs.GetInt ("C_Paint3") >= 3) 
			{
				Locks[1].SetActive (true);
				PlayerPrefs.DeleteKey ("C_Paint3");
				PlayerPrefs.SetInt ("P_Paint_3", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [1].text = "0/3";
			}

			// Checks run in ascending order so the highest threshold met writes last; for a count
			// of 3 the label ends as 3/4.
			if (PlayerPrefs.GetInt ("C_Paint4") >= 1) 
			{
				Counter [2].text = "1/4";
			}
			if (PlayerPrefs.GetInt ("C_Paint4") >= 2) 
			{
				Counter [2].text = "2/4";
			}
			if (PlayerPrefs.GetInt ("C_Paint4") >= 3) 
			{
				Counter [2].text = "3/4";
			}
			if (PlayerPrefs.GetInt ("C_Paint4") >= 4) 
			{
				Locks[2].SetActive (true);
				PlayerPrefs.DeleteKey ("C_Paint4");
				PlayerPrefs.SetInt ("P_Paint_4", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [2].text = "0/4";
			}

			if (PlayerPrefs.GetInt ("C_Paint5") >= 1) 
			{
				Counter [3].text = "1/5";
			}
			if (PlayerPrefs.GetInt ("C_Paint5") >= 2) 
			{
				Counter [3].text = "2/5";
			}
			if (PlayerPrefs.GetInt ("C_Paint5") >= 3) 
			{
				Counter [3].text = "3/5";
			}
			if (PlayerPrefs.GetInt ("C_Paint5") >= 4) 
			{
				Counter [3].text = "4/5";
			}
			if (PlayerPrefs.GetInt ("C_Paint5") >= 5) 
			{
				Locks[3].SetActive (true);
				PlayerPrefs.DeleteKey ("C_Paint5");
				PlayerPrefs.SetInt ("P_Paint_5", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [3].text = "0/5";
			}

			if (PlayerPrefs.GetInt ("C_Paint6") >= 1) 
			{
				Counter [4].text = "1/6";
			}
			if (PlayerPrefs.GetInt ("C_Paint6") >= 2) 
			{
				Counter [4].text = "2/6";
			}
			if (PlayerPrefs.GetInt ("C_Paint6") >= 3) 
			{
				Counter [4].text = "3/6";
			}
			if (PlayerPrefs.GetInt ("C_Paint6") >= 4) 
			{
				Counter [4].text = "4/6";
			}
			if (PlayerPrefs.GetInt ("C_Paint6") >= 5) 
			{
				Counter [4].text = "5/6";
			}
			if (PlayerPrefs.GetInt ("C_Paint6") >= 6) 
			{
				Locks[4].SetActive (true);
				PlayerPrefs.DeleteKey ("C_Paint6");
				PlayerPrefs.SetInt ("P_Paint_6", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [4].text = "0/6";
			}

			// Cleared so the PlayerPrefs reads happen once rather than every frame.
			Check_Paint_Level = false;
		}
	}
}
