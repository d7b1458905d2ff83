using UnityEngine;

/// <summary>
/// Shows exactly one of six fuel-station glass objects, chosen from saved flags F_Glass1..F_Glass6;
/// the Glass array needs six entries. Unlocked_Items raises Glass_Check when the choice changes.
/// </summary>
public class Fueling_Glass_PPF : MonoBehaviour {
	public static bool Glass_Check;
	public GameObject[] Glass;

	// Update is called once per frame
	void Update ()
	{
		if (Glass_Check == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("F_Glass1") == 1)
			{
				Glass[0].SetActive(true);
				Glass[1].SetActive(false);
				Glass[2].SetActive(false);
				Glass[3].SetActive(false);
				Glass[4].SetActive(false);
				Glass[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Glass2") == 1)
			{
				Glass[0].SetActive(false);
				Glass[1].SetActive(true);
				Glass[2].SetActive(false);
				Glass[3].SetActive(false);
				Glass[4].SetActive(false);
				Glass[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Glass3") == 1)
			{
				Glass[0].SetActive(false);
				Glass[1].SetActive(false);
				Glass[2].SetActive(true);
				Glass[3].SetActive(false);
				Glass[4].SetActive(false);
				Glass[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Glass4") == 1)
			{
				Glass[0].SetActive(false);
				Glass[1].SetActive(false);
				Glass[2].SetActive(false);
				Glass[3].SetActive(true);
				Glass[4].SetActive(false);
				Glass[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Glass5") == 1)
			{
				Glass[0].SetActive(false);
				Glass[1].SetActive(false);
				Glass[2].SetActive(false);
				Glass[3].SetActive(false);
				Glass[4].SetActive(true);
				Glass[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Glass6") == 1)
			{
				Glass[0].SetActive(false);
				Glass[1].SetActive(false);
				Glass[2].SetActive(false);
				Glass[3].SetActive(false);
				Glass[4].SetActive(false);
				Glass[5].SetActive(true);
			}
			// While Glass_Check stays true, this runs every frame and queues another t1 each time;
			// the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		Glass_Check = false;
	}
}
