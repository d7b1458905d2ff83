using UnityEngine;

/// <summary>
/// Shows exactly one of six denting-station welder objects, chosen from saved flags
/// S_Weld1..S_Weld6; the Weld array needs six entries. Unlocked_Items raises WeldCheck when the
/// choice changes.
/// </summary>
public class S_WeldPlayerPrefs : MonoBehaviour {
	public static bool WeldCheck;
	public GameObject[] Weld;

	// Update is called once per frame
	void Update ()
	{
		if (WeldCheck == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("S_Weld1") == 1)
			{
				Weld[0].SetActive(true);
				Weld[1].SetActive(false);
				Weld[2].SetActive(false);
				Weld[3].SetActive(false);
				Weld[4].SetActive(false);
				Weld[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("S_Weld2") == 1)
			{
				Weld[0].SetActive(false);
				Weld[1].SetActive(true);
				Weld[2].SetActive(false);
				Weld[3].SetActive(false);
				Weld[4].SetActive(false);
				Weld[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("S_Weld3") == 1)
			{
				Weld[0].SetActive(false);
				Weld[1].SetActive(false);
				Weld[2].SetActive(true);
				Weld[3].SetActive(false);
				Weld[4].SetActive(false);
				Weld[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("S_Weld4") == 1)
			{
				Weld[0].SetActive(false);
				Weld[1].SetActive(false);
				Weld[2].SetActive(false);
				Weld[3].SetActive(true);
				Weld[4].SetActive(false);
				Weld[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("S_Weld5") == 1)
			{
				Weld[0].SetActive(false);
				Weld[1].SetActive(false);
				Weld[2].SetActive(false);
				Weld[3].SetActive(false);
				Weld[4].SetActive(true);
				Weld[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("S_Weld6") == 1)
			{
				Weld[0].SetActive(false);
				Weld[1].SetActive(false);
				Weld[2].SetActive(false);
				Weld[3].SetActive(false);
				Weld[4].SetActive(false);
				Weld[5].SetActive(true);
			}
			// While WeldCheck stays true, this runs every frame and queues another t1 each time;
			// the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		WeldCheck = false;
	}
}
