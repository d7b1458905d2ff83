using UnityEngine;

/// <summary>
/// Shows exactly one of six fuel-station paint objects, chosen from saved flags F_Paint1..F_Paint6;
/// the Paint array needs six entries. Unlocked_Items raises Paint_Check when the choice changes.
/// </summary>
public class Fueling_Paint_PPF : MonoBehaviour {
	public static bool Paint_Check;
	public GameObject[] Paint;

	// Update is called once per frame
	void Update ()
	{
		if (Paint_Check == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("F_Paint1") == 1)
			{
				Paint[0].SetActive(true);
				Paint[1].SetActive(false);
				Paint[2].SetActive(false);
				Paint[3].SetActive(false);
				Paint[4].SetActive(false);
				Paint[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Paint2") == 1)
			{
				Paint[0].SetActive(false);
				Paint[1].SetActive(true);
				Paint[2].SetActive(false);
				Paint[3].SetActive(false);
				Paint[4].SetActive(false);
				Paint[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Paint3") == 1)
			{
				Paint[0].SetActive(false);
				Paint[1].SetActive(false);
				Paint[2].SetActive(true);
				Paint[3].SetActive(false);
				Paint[4].SetActive(false);
				Paint[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Paint4") == 1)
			{
				Paint[0].SetActive(false);
				Paint[1].SetActive(false);
				Paint[2].SetActive(false);
				Paint[3].SetActive(true);
				Paint[4].SetActive(false);
				Paint[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Paint5") == 1)
			{
				Paint[0].SetActive(false);
				Paint[1].SetActive(false);
				Paint[2].SetActive(false);
				Paint[3].SetActive(false);
				Paint[4].SetActive(true);
				Paint[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Paint6") == 1)
			{
				Paint[0].SetActive(false);
				Paint[1].SetActive(false);
				Paint[2].SetActive(false);
				Paint[3].SetActive(false);
				Paint[4].SetActive(false);
				Paint[5].SetActive(true);
			}
			// While Paint_Check stays true, this runs every frame and queues another t1 each time;
			// the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		Paint_Check = false;
	}
}
