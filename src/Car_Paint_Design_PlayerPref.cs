using UnityEngine;

/// <summary>
/// Shows exactly one of six paint design objects, chosen from saved flags
/// Paint_Design1..Paint_Design6; the Paint_Design array needs six entries. Unlocked_Items
/// raises Paint_Designs when the choice changes.
/// </summary>
public class Car_Paint_Design_PlayerPref : MonoBehaviour {
	public static bool Paint_Designs;
	public GameObject[] Paint_Design;

	// Update is called once per frame
	void Update ()
	{
		if (Paint_Designs == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("Paint_Design1") == 1)
			{
				Paint_Design[0].SetActive(true);
				Paint_Design[1].SetActive(false);
				Paint_Design[2].SetActive(false);
				Paint_Design[3].SetActive(false);
				Paint_Design[4].SetActive(false);
				Paint_Design[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Paint_Design2") == 1)
			{
				Paint_Design[0].SetActive(false);
				Paint_Design[1].SetActive(true);
				Paint_Design[2].SetActive(false);
				Paint_Design[3].SetActive(false);
				Paint_Design[4].SetActive(false);
				Paint_Design[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Paint_Design3") == 1)
			{
				Paint_Design[0].SetActive(false);
				Paint_Design[1].SetActive(false);
				Paint_Design[2].SetActive(true);
				Paint_Design[3].SetActive(false);
				Paint_Design[4].SetActive(false);
				Paint_Design[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Paint_Design4") == 1)
			{
				Paint_Design[0].SetActive(false);
				Paint_Design[1].SetActive(false);
				Paint_Design[2].SetActive(false);
				Paint_Design[3].SetActive(true);
				Paint_Design[4].SetActive(false);
				Paint_Design[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Paint_Design5") == 1)
			{
				Paint_Design[0].SetActive(false);
				Paint_Design[1].SetActive(false);
				Paint_Design[2].SetActive(false);
				Paint_Design[3].SetActive(false);
				Paint_Design[4].SetActive(true);
				Paint_Design[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Paint_Design6") == 1)
			{
				Paint_Design[0].SetActive(false);
				Paint_Design[1].SetActive(false);
				Paint_Design[2].SetActive(false);
				Paint_Design[3].SetActive(false);
				Paint_Design[4].SetActive(false);
				Paint_Design[5].SetActive(true);
			}
			// While Paint_Designs stays true, this runs every frame and queues another t1 each
			// time; the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		Paint_Designs = false;
	}
}
