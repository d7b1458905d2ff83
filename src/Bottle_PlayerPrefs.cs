using UnityEngine;

/// <summary>
/// Shows exactly one of six bottle objects, chosen from saved flags Bottle1..Bottle6; the Bottle
/// array needs six entries. Unlocked_Items raises Bottle_Check when the choice changes.
/// </summary>
public class Bottle_PlayerPrefs : MonoBehaviour {
	public static bool Bottle_Check;
	public GameObject[] Bottle;

	// Update is called once per frame
	void Update ()
	{
		if (Bottle_Check == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("Bottle1") == 1)
			{
				Bottle[0].SetActive(true);
				Bottle[1].SetActive(false);
				Bottle[2].SetActive(false);
				Bottle[3].SetActive(false);
				Bottle[4].SetActive(false);
				Bottle[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Bottle2") == 1)
			{
				Bottle[0].SetActive(false);
				Bottle[1].SetActive(true);
				Bottle[2].SetActive(false);
				Bottle[3].SetActive(false);
				Bottle[4].SetActive(false);
				Bottle[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Bottle3") == 1)
			{
				Bottle[0].SetActive(false);
				Bottle[1].SetActive(false);
				Bottle[2].SetActive(true);
				Bottle[3].SetActive(false);
				Bottle[4].SetActive(false);
				Bottle[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Bottle4") == 1)
			{
				Bottle[0].SetActive(false);
				Bottle[1].SetActive(false);
				Bottle[2].SetActive(false);
				Bottle[3].SetActive(true);
				Bottle[4].SetActive(false);
				Bottle[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Bottle5") == 1)
			{
				Bottle[0].SetActive(false);
				Bottle[1].SetActive(false);
				Bottle[2].SetActive(false);
				Bottle[3].SetActive(false);
				Bottle[4].SetActive(true);
				Bottle[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Bottle6") == 1)
			{
				Bottle[0].SetActive(false);
				Bottle[1].SetActive(false);
				Bottle[2].SetActive(false);
				Bottle[3].SetActive(false);
				Bottle[4].SetActive(false);
				Bottle[5].SetActive(true);
			}
			// While Bottle_Check stays true, this runs every frame and queues another t1 each time;
			// the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		Bottle_Check = false;
	}
}
