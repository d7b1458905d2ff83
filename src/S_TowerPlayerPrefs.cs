using UnityEngine;

/// <summary>
/// Shows exactly one of six denting-station towel objects, chosen from saved flags
/// S_Towel1..S_Towel6; the Towel array needs six entries. Unlocked_Items raises TowelCheck
/// when the choice changes.
/// </summary>
public class S_TowerPlayerPrefs : MonoBehaviour {
	public static bool TowelCheck;
	public GameObject[] Towel;

	// Update is called once per frame
	void Update ()
	{
		if (TowelCheck == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("S_Towel1") == 1)
			{
				Towel[0].SetActive(true);
				Towel[1].SetActive(false);
				Towel[2].SetActive(false);
				Towel[3].SetActive(false);
				Towel[4].SetActive(false);
				Towel[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("S_Towel2") == 1)
			{
				Towel[0].SetActive(false);
				Towel[1].SetActive(true);
				Towel[2].SetActive(false);
				Towel[3].SetActive(false);
				Towel[4].SetActive(false);
				Towel[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("S_Towel3") == 1)
			{
				Towel[0].SetActive(false);
				Towel[1].SetActive(false);
				Towel[2].SetActive(true);
				Towel[3].SetActive(false);
				Towel[4].SetActive(false);
				Towel[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("S_Towel4") == 1)
			{
				Towel[0].SetActive(false);
				Towel[1].SetActive(false);
				Towel[2].SetActive(false);
				Towel[3].SetActive(true);
				Towel[4].SetActive(false);
				Towel[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("S_Towel5") == 1)
			{
				Towel[0].SetActive(false);
				Towel[1].SetActive(false);
				Towel[2].SetActive(false);
				Towel[3].SetActive(false);
				Towel[4].SetActive(true);
				Towel[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("S_Towel6") == 1)
			{
				Towel[0].SetActive(false);
				Towel[1].SetActive(false);
				Towel[2].SetActive(false);
				Towel[3].SetActive(false);
				Towel[4].SetActive(false);
				Towel[5].SetActive(true);
			}
			// While TowelCheck stays true, this runs every frame and queues another t1 each time;
			// the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		TowelCheck = false;
	}
}
