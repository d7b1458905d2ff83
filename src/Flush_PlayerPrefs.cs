using UnityEngine;

/// <summary>
/// Shows exactly one of six flush objects, chosen from saved flags Flush1..Flush6; the Flush array
/// needs six entries. Car_4Tasks and Unlocked_Items raise FlushCheck when the choice changes.
/// </summary>
public class Flush_PlayerPrefs : MonoBehaviour {
	public static bool FlushCheck;
	public GameObject[] Flush;

	// Update is called once per frame
	void Update ()
	{
		if (FlushCheck == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("Flush1") == 1)
			{
				Flush[0].SetActive(true);
				Flush[1].SetActive(false);
				Flush[2].SetActive(false);
				Flush[3].SetActive(false);
				Flush[4].SetActive(false);
				Flush[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Flush2") == 1)
			{
				Flush[0].SetActive(false);
				Flush[1].SetActive(true);
				Flush[2].SetActive(false);
				Flush[3].SetActive(false);
				Flush[4].SetActive(false);
				Flush[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Flush3") == 1)
			{
				Flush[0].SetActive(false);
				Flush[1].SetActive(false);
				Flush[2].SetActive(true);
				Flush[3].SetActive(false);
				Flush[4].SetActive(false);
				Flush[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Flush4") == 1)
			{
				Flush[0].SetActive(false);
				Flush[1].SetActive(false);
				Flush[2].SetActive(false);
				Flush[3].SetActive(true);
				Flush[4].SetActive(false);
				Flush[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Flush5") == 1)
			{
				Flush[0].SetActive(false);
				Flush[1].SetActive(false);
				Flush[2].SetActive(false);
				Flush[3].SetActive(false);
				Flush[4].SetActive(true);
				Flush[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Flush6") == 1)
			{
				Flush[0].SetActive(false);
				Flush[1].SetActive(false);
				Flush[2].SetActive(false);
				Flush[3].SetActive(false);
				Flush[4].SetActive(false);
				Flush[5].SetActive(true);
			}
			// While FlushCheck stays true, this runs every frame and queues another t1 each time;
			// the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		FlushCheck = false;
	}
}
