using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Updates the big sponge progress texts and unlocks once from saved counters C_SpongeBig1..6;
/// Counter and Locks each need six entries.
/// </summary>
public class SpongeBigCounter : MonoBehaviour {
	public Text[] Counter;
	public GameObject[] Locks;
	public static bool Check_SpongeBig_Level;
	void Start ()
	{
		// Runs the check only once, on the first frame after Start; other code must set the flag
		// again to refresh.
		Check_SpongeBig_Level = true;
	}

	// Update is called once per frame
	void Update ()
	{
		// The checks are cumulative, so the text ends at the highest threshold reached, for
		// example C_SpongeBig4 = 3 shows "3/4".
		if (Check_SpongeBig_Level == true)
		{
			// When a counter reaches its goal, which is its own big sponge number, the lock object
			// is shown, the count is deleted, P_SpongeBig_n is set to 0 and the unlock refresh is
			// flagged.
			if(PlayerPrefs.GetInt("C_SpongeBig1") >= 1)
			{
				Locks[0].SetActive(true);
				PlayerPrefs.DeleteKey("C_SpongeBig1");
				PlayerPrefs.SetInt("P_SpongeBig_1",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[0].text = "0/1";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig2") >= 1)
			{
				Counter[1].text = "1/2";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig2") >= 2)
			{
				Locks[1].SetActive(true);
				PlayerPrefs.DeleteKey("C_SpongeBig2");
				PlayerPrefs.SetInt("P_SpongeBig_2",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[1].text = "0/2";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig3") >= 1)
			{
				Counter[2].text = "1/3";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig3") >= 2)
			{
				Counter[2].text = "2/3";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig3") >= 3)
			{
				Locks[2].SetActive(true);
				PlayerPrefs.DeleteKey("C_SpongeBig3");
				PlayerPrefs.SetInt("P_SpongeBig_3",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[2].text = "0/3";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig4") >= 1)
			{
				Counter[3].text = "1/4";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig4") >= 2)
			{
				Counter[3].text = "2/4";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig4") >= 3)
			{
				Counter[3].text = "3/4";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig4") >= 4)
			{
				Locks[3].SetActive(true);
				PlayerPrefs.DeleteKey("C_SpongeBig4");
				PlayerPrefs.SetInt("P_SpongeBig_4",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[3].text = "0/4";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig5") >= 1)
			{
				Counter[4].text = "1/5";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig5") >= 2)
			{
				Counter[4].text = "2/5";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig5") >= 3)
			{
				Counter[4].text = "3/5";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig5") >= 4)
			{
				Counter[4].text = "4/5";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig5") >= 5)
			{
				Locks[4].SetActive(true);
				PlayerPrefs.DeleteKey("C_SpongeBig5");
				PlayerPrefs.SetInt("P_SpongeBig_5",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[4].text = "0/5";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig6") >= 1)
			{
				Counter[5].text = "1/6";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig6") >= 2)
			{
				Counter[5].text = "2/6";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig6") >= 3)
			{
				Counter[5].text = "3/6";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig6") >= 4)
			{
				Counter[5].text = "4/6";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig6") >= 5)
			{
				Counter[5].text = "5/6";
			}
			if(PlayerPrefs.GetInt("C_SpongeBig6") >= 6)
			{
				Locks[5].SetActive(true);
				PlayerPrefs.DeleteKey("C_SpongeBig6");
				PlayerPrefs.SetInt("P_SpongeBig_6",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[5].text = "0/6";
			}
			Check_SpongeBig_Level = false;
		}
	}
}
