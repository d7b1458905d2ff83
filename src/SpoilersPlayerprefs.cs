using UnityEngine;

/// <summary>
/// Shows exactly one of six spoiler objects, chosen from saved flags Spoiler1..Spoiler6; the
/// Spoiler array needs six entries. Unlocked_Items raises Spoiler_Check when the choice
/// changes.
/// </summary>
public class SpoilersPlayerprefs : MonoBehaviour {
	public static bool Spoiler_Check;
	public GameObject[] Spoiler;

	// Update is called once per frame
	void Update ()
	{
		if (Spoiler_Check == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("Spoiler1") == 1)
			{
				Spoiler[0].SetActive(true);
				Spoiler[1].SetActive(false);
				Spoiler[2].SetActive(false);
				Spoiler[3].SetActive(false);
				Spoiler[4].SetActive(false);
				Spoiler[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Spoiler2") == 1)
			{
				Spoiler[0].SetActive(false);
				Spoiler[1].SetActive(true);
				Spoiler[2].SetActive(false);
				Spoiler[3].SetActive(false);
				Spoiler[4].SetActive(false);
				Spoiler[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Spoiler3") == 1)
			{
				Spoiler[0].SetActive(false);
				Spoiler[1].SetActive(false);
				Spoiler[2].SetActive(true);
				Spoiler[3].SetActive(false);
				Spoiler[4].SetActive(false);
				Spoiler[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Spoiler4") == 1)
			{
				Spoiler[0].SetActive(false);
				Spoiler[1].SetActive(false);
				Spoiler[2].SetActive(false);
				Spoiler[3].SetActive(true);
				Spoiler[4].SetActive(false);
				Spoiler[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Spoiler5") == 1)
			{
				Spoiler[0].SetActive(false);
				Spoiler[1].SetActive(false);
				Spoiler[2].SetActive(false);
				Spoiler[3].SetActive(false);
				Spoiler[4].SetActive(true);
				Spoiler[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Spoiler6") == 1)
			{
				Spoiler[0].SetActive(false);
				Spoiler[1].SetActive(false);
				Spoiler[2].SetActive(false);
				Spoiler[3].SetActive(false);
				Spoiler[4].SetActive(false);
				Spoiler[5].SetActive(true);
			}
			// While Spoiler_Check stays true, this runs every frame and queues another t1 each
			// time; the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		Spoiler_Check = false;
	}
}
