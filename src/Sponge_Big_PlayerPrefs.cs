using UnityEngine;

/// <summary>
/// Shows exactly one of six big sponge objects, chosen from saved flags Sponge_Big1..Sponge_Big6;
/// the Sponge_Big array needs six entries. Car_4Tasks and Unlocked_Items raise Sponge_BigCheck
/// when the choice changes.
/// </summary>
public class Sponge_Big_PlayerPrefs : MonoBehaviour {
	public static bool Sponge_BigCheck;
	public GameObject[] Sponge_Big;

	// Update is called once per frame
	void Update ()
	{
		if (Sponge_BigCheck == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("Sponge_Big1") == 1)
			{
				Sponge_Big[0].SetActive(true);
				Sponge_Big[1].SetActive(false);
				Sponge_Big[2].SetActive(false);
				Sponge_Big[3].SetActive(false);
				Sponge_Big[4].SetActive(false);
				Sponge_Big[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Sponge_Big2") == 1)
			{
				Sponge_Big[0].SetActive(false);
				Sponge_Big[1].SetActive(true);
				Sponge_Big[2].SetActive(false);
				Sponge_Big[3].SetActive(false);
				Sponge_Big[4].SetActive(false);
				Sponge_Big[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Sponge_Big3") == 1)
			{
				Sponge_Big[0].SetActive(false);
				Sponge_Big[1].SetActive(false);
				Sponge_Big[2].SetActive(true);
				Sponge_Big[3].SetActive(false);
				Sponge_Big[4].SetActive(false);
				Sponge_Big[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Sponge_Big4") == 1)
			{
				Sponge_Big[0].SetActive(false);
				Sponge_Big[1].SetActive(false);
				Sponge_Big[2].SetActive(false);
				Sponge_Big[3].SetActive(true);
				Sponge_Big[4].SetActive(false);
				Sponge_Big[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Sponge_Big5") == 1)
			{
				Sponge_Big[0].SetActive(false);
				Sponge_Big[1].SetActive(false);
				Sponge_Big[2].SetActive(false);
				Sponge_Big[3].SetActive(false);
				Sponge_Big[4].SetActive(true);
				Sponge_Big[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Sponge_Big6") == 1)
			{
				Sponge_Big[0].SetActive(false);
				Sponge_Big[1].SetActive(false);
				Sponge_Big[2].SetActive(false);
				Sponge_Big[3].SetActive(false);
				Sponge_Big[4].SetActive(false);
				Sponge_Big[5].SetActive(true);
			}
			// While Sponge_BigCheck stays true, this runs every frame and queues another t1 each
			// time; the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		Sponge_BigCheck = false;
	}
}
