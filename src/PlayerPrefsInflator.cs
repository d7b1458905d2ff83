using UnityEngine;

/// <summary>
/// Shows exactly one of six inflator objects, chosen from saved flags Inflator1..Inflator6; the
/// Inflator array needs six entries. Unlocked_Items and CarFrame_TyreChange raise
/// InflatorCheck when the choice changes.
/// </summary>
public class PlayerPrefsInflator : MonoBehaviour {
	public static bool InflatorCheck;
	public GameObject[] Inflator;

	// Update is called once per frame
	void Update ()
	{
		if (InflatorCheck == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("Inflator1") == 1)
			{
				Inflator[0].SetActive(true);
				Inflator[1].SetActive(false);
				Inflator[2].SetActive(false);
				Inflator[3].SetActive(false);
				Inflator[4].SetActive(false);
				Inflator[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Inflator2") == 1)
			{
				Inflator[0].SetActive(false);
				Inflator[1].SetActive(true);
				Inflator[2].SetActive(false);
				Inflator[3].SetActive(false);
				Inflator[4].SetActive(false);
				Inflator[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Inflator3") == 1)
			{
				Inflator[0].SetActive(false);
				Inflator[1].SetActive(false);
				Inflator[2].SetActive(true);
				Inflator[3].SetActive(false);
				Inflator[4].SetActive(false);
				Inflator[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Inflator4") == 1)
			{
				Inflator[0].SetActive(false);
				Inflator[1].SetActive(false);
				Inflator[2].SetActive(false);
				Inflator[3].SetActive(true);
				Inflator[4].SetActive(false);
				Inflator[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Inflator5") == 1)
			{
				Inflator[0].SetActive(false);
				Inflator[1].SetActive(false);
				Inflator[2].SetActive(false);
				Inflator[3].SetActive(false);
				Inflator[4].SetActive(true);
				Inflator[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Inflator6") == 1)
			{
				Inflator[0].SetActive(false);
				Inflator[1].SetActive(false);
				Inflator[2].SetActive(false);
				Inflator[3].SetActive(false);
				Inflator[4].SetActive(false);
				Inflator[5].SetActive(true);
			}
			// While InflatorCheck stays true, this runs every frame and queues another t1 each
			// time; the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		InflatorCheck = false;
	}
}
