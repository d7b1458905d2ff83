using UnityEngine;

/// <summary>
/// Shows exactly one of six fuel-station sticker objects, chosen from saved flags
/// F_Stickers1..F_Stickers6; the Stickers array needs six entries. Unlocked_Items raises
/// Stickers_Check when the choice changes.
/// </summary>
public class Fueling_Stickers_PPF : MonoBehaviour {
	public static bool Stickers_Check;
	public GameObject[] Stickers;

	// Update is called once per frame
	void Update ()
	{
		if (Stickers_Check == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("F_Stickers1") == 1)
			{
				Stickers[0].SetActive(true);
				Stickers[1].SetActive(false);
				Stickers[2].SetActive(false);
				Stickers[3].SetActive(false);
				Stickers[4].SetActive(false);
				Stickers[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Stickers2") == 1)
			{
				Stickers[0].SetActive(false);
				Stickers[1].SetActive(true);
				Stickers[2].SetActive(false);
				Stickers[3].SetActive(false);
				Stickers[4].SetActive(false);
				Stickers[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Stickers3") == 1)
			{
				Stickers[0].SetActive(false);
				Stickers[1].SetActive(false);
				Stickers[2].SetActive(true);
				Stickers[3].SetActive(false);
				Stickers[4].SetActive(false);
				Stickers[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Stickers4") == 1)
			{
				Stickers[0].SetActive(false);
				Stickers[1].SetActive(false);
				Stickers[2].SetActive(false);
				Stickers[3].SetActive(true);
				Stickers[4].SetActive(false);
				Stickers[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Stickers5") == 1)
			{
				Stickers[0].SetActive(false);
				Stickers[1].SetActive(false);
				Stickers[2].SetActive(false);
				Stickers[3].SetActive(false);
				Stickers[4].SetActive(true);
				Stickers[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("F_Stickers6") == 1)
			{
				Stickers[0].SetActive(false);
				Stickers[1].SetActive(false);
				Stickers[2].SetActive(false);
				Stickers[3].SetActive(false);
				Stickers[4].SetActive(false);
				Stickers[5].SetActive(true);
			}
			// While Stickers_Check stays true, this runs every frame and queues another t1 each
			// time; the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		Stickers_Check = false;
	}
}
