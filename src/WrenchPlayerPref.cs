/*
 * While the static WrenchCheck flag is set, shows one of the Wrench objects according to which
 * PlayerPrefs key, Wrench1 through Wrench6, holds 1. About two seconds later t1 clears the flag.
 */
using UnityEngine;

public class WrenchPlayerPref : MonoBehaviour
{
	public static bool WrenchCheck;

	/// <summary>
	/// The array needs at least six entries, because indices 0 to 5 are read directly.
	/// </summary>
	public GameObject[] Wrench;

	private void Start()
	{
	}

	private void Update()
	{
		if (!WrenchCheck)
		{
			return;
		}
		// Keys are checked from Wrench1 to Wrench6 and the first one equal to 1 wins. For example,
		// if Wrench3 and Wrench4 are both 1, only Wrench[2] is shown. If no key is 1, nothing is
		// changed.
		if (PlayerPrefs.GetInt("Wrench1") == 1)
		{
			Wrench[0].SetActive(true);
			Wrench[1].SetActive(false);
			Wrench[2].SetActive(false);
			Wrench[3].SetActive(false);
			Wrench[4].SetActive(false);
			Wrench[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Wrench2") == 1)
		{
			Wrench[0].SetActive(false);
			Wrench[1].SetActive(true);
			Wrench[2].SetActive(false);
			Wrench[3].SetActive(false);
			Wrench[4].SetActive(false);
			Wrench[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Wrench3") == 1)
		{
			Wrench[0].SetActive(false);
			Wrench[1].SetActive(false);
			Wrench[2].SetActive(true);
			Wrench[3].SetActive(false);
			Wrench[4].SetActive(false);
			Wrench[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Wrench4") == 1)
		{
			Wrench[0].SetActive(false);
			Wrench[1].SetActive(false);
			Wrench[2].SetActive(false);
			Wrench[3].SetActive(true);
			Wrench[4].SetActive(false);
			Wrench[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Wrench5") == 1)
		{
			Wrench[0].SetActive(false);
			Wrench[1].SetActive(false);
			Wrench[2].SetActive(false);
			Wrench[3].SetActive(false);
			Wrench[4].SetActive(true);
			Wrench[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Wrench6") == 1)
		{
			Wrench[0].SetActive(false);
			Wrench[1].SetActive(false);
			Wrench[2].SetActive(false);
			Wrench[3].SetActive(false);
			Wrench[4].SetActive(false);
			Wrench[5].SetActive(true);
		}
		// This runs every frame while the flag is true, so several t1 calls are queued. The
		// earliest one clears the flag.
		Invoke("t1", 2f);
	}

	private void t1()
	{
		WrenchCheck = false;
	}
}
