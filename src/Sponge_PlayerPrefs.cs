using UnityEngine;

/// <summary>
/// Shows exactly one of six sponge objects, chosen from saved flags Sponge1..Sponge6; the Sponge
/// array needs six entries. Car_4Tasks and Unlocked_Items raise SpongeCheck when the choice
/// changes.
/// </summary>
public class Sponge_PlayerPrefs : MonoBehaviour {
	public static bool SpongeCheck;
	public GameObject[] Sponge;

	// Update is called once per frame
	void Update ()
	{
		if (SpongeCheck == true)
		{
			// The checks run in order, so when several flags are 1 the lowest numbered one wins;
			// if none is set, nothing is changed.
			if(PlayerPrefs.GetInt("Sponge1") == 1)
			{
				Sponge[0].SetActive(true);
				Sponge[1].SetActive(false);
				Sponge[2].SetActive(false);
				Sponge[3].SetActive(false);
				Sponge[4].SetActive(false);
				Sponge[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Sponge2") == 1)
			{
				Sponge[0].SetActive(false);
				Sponge[1].SetActive(true);
				Sponge[2].SetActive(false);
				Sponge[3].SetActive(false);
				Sponge[4].SetActive(false);
				Sponge[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Sponge3") == 1)
			{
				Sponge[0].SetActive(false);
				Sponge[1].SetActive(false);
				Sponge[2].SetActive(true);
				Sponge[3].SetActive(false);
				Sponge[4].SetActive(false);
				Sponge[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Sponge4") == 1)
			{
				Sponge[0].SetActive(false);
				Sponge[1].SetActive(false);
				Sponge[2].SetActive(false);
				Sponge[3].SetActive(true);
				Sponge[4].SetActive(false);
				Sponge[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Sponge5") == 1)
			{
				Sponge[0].SetActive(false);
				Sponge[1].SetActive(false);
				Sponge[2].SetActive(false);
				Sponge[3].SetActive(false);
				Sponge[4].SetActive(true);
				Sponge[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Sponge6") == 1)
			{
				Sponge[0].SetActive(false);
				Sponge[1].SetActive(false);
				Sponge[2].SetActive(false);
				Sponge[3].SetActive(false);
				Sponge[4].SetActive(false);
				Sponge[5].SetActive(true);
			}
			// While SpongeCheck stays true, this runs every frame and queues another t1 each time;
			// the refresh stops two seconds after the first call.
			Invoke("t1",2.0f);
		}
	}

	void t1()
	{
		SpongeCheck = false;
	}
}
