using UnityEngine;

namespace FuelFillPlayerPrefsLibrary
{
	/// <summary>
	/// Shows exactly one of six fuel filler objects, chosen from saved flags
	/// FuelFiller1..FuelFiller6; the FuelFiller array needs six entries. Unlocked_Items raises
	/// FuelFiller_Check when the choice changes. It lives in this namespace because
	/// Unlocked_Items.SpoilersBottlesFuelFillers.cs, its only user, imports it.
	/// </summary>
	public class FuelFillerPlayerPrefs : MonoBehaviour {
		public static bool FuelFiller_Check;
		public GameObject[] FuelFiller;

		// Update is called once per frame
		void Update ()
		{
			if (FuelFiller_Check == true)
			{
				// The checks run in order, so when several flags are 1 the lowest numbered one
				// wins; if none is set, nothing is changed.
				if(PlayerPrefs.GetInt("FuelFiller1") == 1)
				{
					FuelFiller[0].SetActive(true);
					FuelFiller[1].SetActive(false);
					FuelFiller[2].SetActive(false);
					FuelFiller[3].SetActive(false);
					FuelFiller[4].SetActive(false);
					FuelFiller[5].SetActive(false);
				}
				else if(PlayerPrefs.GetInt("FuelFiller2") == 1)
				{
					FuelFiller[0].SetActive(false);
					FuelFiller[1].SetActive(true);
					FuelFiller[2].SetActive(false);
					FuelFiller[3].SetActive(false);
					FuelFiller[4].SetActive(false);
					FuelFiller[5].SetActive(false);
				}
				else if(PlayerPrefs.GetInt("FuelFiller3") == 1)
				{
					FuelFiller[0].SetActive(false);
					FuelFiller[1].SetActive(false);
					FuelFiller[2].SetActive(true);
					FuelFiller[3].SetActive(false);
					FuelFiller[4].SetActive(false);
					FuelFiller[5].SetActive(false);
				}
				else if(PlayerPrefs.GetInt("FuelFiller4") == 1)
				{
					FuelFiller[0].SetActive(false);
					FuelFiller[1].SetActive(false);
					FuelFiller[2].SetActive(false);
					FuelFiller[3].SetActive(true);
					FuelFiller[4].SetActive(false);
					FuelFiller[5].SetActive(false);
				}
				else if(PlayerPrefs.GetInt("FuelFiller5") == 1)
				{
					FuelFiller[0].SetActive(false);
					FuelFiller[1].SetActive(false);
					FuelFiller[2].SetActive(false);
					FuelFiller[3].SetActive(false);
					FuelFiller[4].SetActive(true);
					FuelFiller[5].SetActive(false);
				}
				else if(PlayerPrefs.GetInt("FuelFiller6") == 1)
				{
					FuelFiller[0].SetActive(false);
					FuelFiller[1].SetActive(false);
					FuelFiller[2].SetActive(false);
					FuelFiller[3].SetActive(false);
					FuelFiller[4].SetActive(false);
					FuelFiller[5].SetActive(true);
				}
				// While FuelFiller_Check stays true, this runs every frame and queues another t1
				// each time; the refresh stops two seconds after the first call.
				Invoke("t1",2.0f);
			}
		}

		void t1()
		{
			FuelFiller_Check = false;
		}
	}
}
