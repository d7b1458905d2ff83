using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Updates the towel progress texts and unlocks once from saved counters C_Towel1..6; Counter and
/// Locks each need six entries.
/// </summary>
public class TowelCounter : MonoBehaviour {
	public Text[] Counter;
	public GameObject[] Locks;
	public static bool Check_Towel_Level;
	void Start ()
	{
		// Runs the check only once, on the first frame after Start; other code must set the flag
		// again to refresh.
		Check_Towel_Level = true;
	}

	// Update is called once per frame
	void Update ()
	{
		// The checks are cumulative, so the text ends at the highest threshold reached, for
		// example C_Towel4 = 3 shows "3/4".
		if (Check_Towel_Level == true)
		{
			// When a counter reaches its goal, which is its own towel number, the lock object is
			// shown, the count is deleted, P_Towel_n is set to 0 and the unlock refresh is
			// flagged.
			if(PlayerPrefs.GetInt("C_Towel1") >= 1)
			{
				Locks[0].SetActive(true);
				PlayerPrefs.DeleteKey("C_Towel1");
				PlayerPrefs.SetInt("P_Towel_1",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[0].text = "0/1";
			}
			if(PlayerPrefs.GetInt("C_Towel2") >= 1)
			{
				Counter[1].text = "1/2";
			}
			if(PlayerPrefs.GetInt("C_Towel2") >= 2)
			{
				Locks[1].SetActive(true);
				PlayerPrefs.DeleteKey("C_Towel2");
				PlayerPrefs.SetInt("P_Towel_2",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[1].text = "0/2";
			}
			if(PlayerPrefs.GetInt("C_Towel3") >= 1)
			{
				Counter[2].text = "1/3";
			}
			if(PlayerPrefs.GetInt("C_Towel3") >= 2)
			{
				Counter[2].text = "2/3";
			}
			if(PlayerPrefs.GetInt("C_Towel3") >= 3)
			{
				Locks[2].SetActive(true);
				PlayerPrefs.DeleteKey("C_Towel3");
				PlayerPrefs.SetInt("P_Towel_3",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[2].text = "0/3";
			}
			if(PlayerPrefs.GetInt("C_Towel4") >= 1)
			{
				Counter[3].text = "1/4";
			}
			if(PlayerPrefs.GetInt("C_Towel4") >= 2)
			{
				Counter[3].text = "2/4";
			}
			if(PlayerPrefs.GetInt("C_Towel4") >= 3)
			{
				Counter[3].text = "3/4";
			}
			if(PlayerPrefs.GetInt("C_Towel4") >= 4)
			{
				Locks[3].SetActive(true);
				PlayerPrefs.DeleteKey("C_Towel4");
				PlayerPrefs.SetInt("P_Towel_4",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[3].text = "0/4";
			}
			if(PlayerPrefs.GetInt("C_Towel5") >= 1)
			{
				Counter[4].text = "1/5";
			}
			if(PlayerPrefs.GetInt("C_Towel5") >= 2)
			{
				Counter[4].text = "2/5";
			}
			if(PlayerPrefs.GetInt("C_Towel5") >= 3)
			{
				Counter[4].text = "3/5";
			}
			if(PlayerPrefs.GetInt("C_Towel5") >= 4)
			{
				Counter[4].text = "4/5";
			}
			if(PlayerPrefs.GetInt("C_Towel5") >= 5)
			{
				Locks[4].SetActive(true);
				PlayerPrefs.DeleteKey("C_Towel5");
				PlayerPrefs.SetInt("P_Towel_5",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[4].text = "0/5";
			}
			if(PlayerPrefs.GetInt("C_Towel6") >= 1)
			{
				Counter[5].text = "1/6";
			}
			if(PlayerPrefs.GetInt("C_Towel6") >= 2)
			{
				Counter[5].text = "2/6";
			}
			if(PlayerPrefs.GetInt("C_Towel6") >= 3)
			{
				Counter[5].text = "3/6";
			}
			if(PlayerPrefs.GetInt("C_Towel6") >= 4)
			{
				Counter[5].text = "4/6";
			}
			if(PlayerPrefs.GetInt("C_Towel6") >= 5)
			{
				Counter[5].text = "5/6";
			}
			if(PlayerPrefs.GetInt("C_Towel6") >= 6)
			{
				Locks[5].SetActive(true);
				PlayerPrefs.DeleteKey("C_Towel6");
				PlayerPrefs.SetInt("P_Towel_6",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[5].text = "0/6";
			}
			Check_Towel_Level = false;
		}
	}
}
