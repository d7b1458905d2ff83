using UnityEngine;

/// <summary>
/// Shows exactly one of six rust-remover spray objects, chosen from saved flags Spray1..Spray6; the
/// Spray array needs six entries. Unlocked_Items raises SprayCheck when the choice changes.
/// </summary>
public class SprayPlayerPref : MonoBehaviour {
	public static bool SprayCheck;
	public GameObject[] Spray;

	// Update is called once per frame
	void Update ()
	{
		if (SprayCheck == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("Spray1") == 1)
			{
				Spray[0].SetActive(true);
				Spray[1].SetActive(false);
				Spray[2].SetActive(false);
				Spray[3].SetActive(false);
				Spray[4].SetActive(false);
				Spray[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Spray2") == 1)
			{
				Spray[0].SetActive(false);
				Spray[1].SetActive(true);
				Spray[2].SetActive(false);
				Spray[3].SetActive(false);
				Spray[4].SetActive(false);
				Spray[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Spray3") == 1)
			{
				Spray[0].SetActive(false);
				Spray[1].SetActive(false);
				Spray[2].SetActive(true);
				Spray[3].SetActive(false);
				Spray[4].SetActive(false);
				Spray[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Spray4") == 1)
			{
				Spray[0].SetActive(false);
				Spray[1].SetActive(false);
				Spray[2].SetActive(false);
				Spray[3].SetActive(true);
				Spray[4].SetActive(false);
				Spray[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Spray5") == 1)
			{
				Spray[0].SetActive(false);
				Spray[1].SetActive(false);
				Spray[2].SetActive(false);
				Spray[3].SetActive(false);
				Spray[4].SetActive(true);
				Spray[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Spray6") == 1)
			{
				Spray[0].SetActive(false);
				Spray[1].SetActive(false);
				Spray[2].SetActive(false);
				Spray[3].SetActive(false);
				Spray[4].SetActive(false);
				Spray[5].SetActive(true);
			}
			// While SprayCheck stays true, this runs every frame and queues another t1 each time;
			// the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		SprayCheck = false;
	}
}
