using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Updates the flush progress texts and unlocks once from saved counters C_Flush2..6. Flush 1 is
/// never counted (no C_Flush1 is written and there is no P_Flush_1), so, as in PaintCounter,
/// index 0 is flush 2.
/// </summary>
public class FlushCounter : MonoBehaviour {
	/// <summary>
	/// Counter and Locks indices 0 to 4 match flushes 2 to 6.
	/// </summary>
	public Text[] Counter;
	public GameObject[] Locks;
	public static bool Check_Flush_Level;
	void Start ()
	{
		// Runs the check only once, on the first frame after Start; other code must set the flag
		// again to refresh.
		Check_Flush_Level = true;
	}

	// Update is called once per frame
	void Update ()
	{
		// The checks are cumulative, so the text ends at the highest threshold reached, for
		// example C_Flush4 = 3 shows "3/4".
		if (Check_Flush_Level == true)
		{
			// When a counter reaches its goal, which is its own flush number, the lock object is
			// shown, the count is deleted, P_Flush_n is set to 0 and the unlock refresh is
			// flagged.
			if(PlayerPrefs.GetInt("C_Flush2") >= 1)
			{
				Counter[0].text = "1/2";
			}
			if(PlayerPrefs.GetInt("C_Flush2") >= 2)
			{
				Locks[0].SetActive(true);
				PlayerPrefs.DeleteKey("C_Flush2");
				PlayerPrefs.SetInt("P_Flush_2",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[0].text = "0/2";
			}
			if(PlayerPrefs.GetInt("C_Flush3") >= 1)
			{
				Counter[1].text = "1/3";
			}
			if(PlayerPrefs.GetInt("C_Flush3") >= 2)
			{
				Counter[1].text = "2/3";
			}
			if(PlayerPrefs.GetInt("C_Flush3") >= 3)
			{
				Locks[1].SetActive(true);
				PlayerPrefs.DeleteKey("C_Flush3");
				PlayerPrefs.SetInt("P_Flush_3",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[1].text = "0/3";
			}
			if(PlayerPrefs.GetInt("C_Flush4") >= 1)
			{
				Counter[2].text = "1/4";
			}
			if(PlayerPrefs.GetInt("C_Flush4") >= 2)
			{
				Counter[2].text = "2/4";
			}
			if(PlayerPrefs.GetInt("C_Flush4") >= 3)
			{
				Counter[2].text = "3/4";
			}
			if(PlayerPrefs.GetInt("C_Flush4") >= 4)
			{
				Locks[2].SetActive(true);
				PlayerPrefs.DeleteKey("C_Flush4");
				PlayerPrefs.SetInt("P_Flush_4",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[2].text = "0/4";
			}
			if(PlayerPrefs.GetInt("C_Flush5") >= 1)
			{
				Counter[3].text = "1/5";
			}
			if(PlayerPrefs.GetInt("C_Flush5") >= 2)
			{
				Counter[3].text = "2/5";
			}
			if(PlayerPrefs.GetInt("C_Flush5") >= 3)
			{
				Counter[3].text = "3/5";
			}
			if(PlayerPrefs.GetInt("C_Flush5") >= 4)
			{
				Counter[3].text = "4/5";
			}
			if(PlayerPrefs.GetInt("C_Flush5") >= 5)
			{
				Locks[3].SetActive(true);
				PlayerPrefs.DeleteKey("C_Flush5");
				PlayerPrefs.SetInt("P_Flush_5",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[3].text = "0/5";
			}
			if(PlayerPrefs.GetInt("C_Flush6") >= 1)
			{
				Counter[4].text = "1/6";
			}
			if(PlayerPrefs.GetInt("C_Flush6") >= 2)
			{
				Counter[4].text = "2/6";
			}
			if(PlayerPrefs.GetInt("C_Flush6") >= 3)
			{
				Counter[4].text = "3/6";
			}
			if(PlayerPrefs.GetInt("C_Flush6") >= 4)
			{
				Counter[4].text = "4/6";
			}
			if(PlayerPrefs.GetInt("C_Flush6") >= 5)
			{
				Counter[4].text = "5/6";
			}
			if(PlayerPrefs.GetInt("C_Flush6") >= 6)
			{
				Locks[4].SetActive(true);
				PlayerPrefs.DeleteKey("C_Flush6");
				PlayerPrefs.SetInt("P_Flush_6",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[4].text = "0/6";
			}
			Check_Flush_Level = false;
		}
	}
}
