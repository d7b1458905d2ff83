/*
 * While the static WeldingCheck flag is set, shows one of the Weld objects according to which
 * PlayerPrefs key, Weld1 through Weld6, holds 1. About two seconds later t1 clears the flag.
 */
using UnityEngine;

public class WeldingPlayerpref : MonoBehaviour
{
	public static bool WeldingCheck;

	/// <summary>
	/// The array needs at least six entries, because indices 0 to 5 are used directly.
	/// </summary>
	public GameObject[] Weld;

	private void Start()
	{
	}

	private void Update()
	{
		if (!WeldingCheck)
		{
			return;
		}
		// Keys are checked in order and the first one equal to 1 wins. For example, if Weld2 and
		// Weld5 are both 1, only Weld[1] is shown. If no key is 1, nothing is changed.
		if (PlayerPrefs.GetInt("Weld1") == 1)
		{
			Weld[0].SetActive(true);
			Weld[1].SetActive(false);
			Weld[2].SetActive(false);
			Weld[3].SetActive(false);
			Weld[4].SetActive(false);
			Weld[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Weld2") == 1)
		{
			Weld[0].SetActive(false);
			Weld[1].SetActive(true);
			Weld[2].SetActive(false);
			Weld[3].SetActive(false);
			Weld[4].SetActive(false);
			Weld[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Weld3") == 1)
		{
			Weld[0].SetActive(false);
			Weld[1].SetActive(false);
			Weld[2].SetActive(true);
			Weld[3].SetActive(false);
			Weld[4].SetActive(false);
			Weld[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Weld4") == 1)
		{
			Weld[0].SetActive(false);
			Weld[1].SetActive(false);
			Weld[2].SetActive(false);
			Weld[3].SetActive(true);
			Weld[4].SetActive(false);
			Weld[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Weld5") == 1)
		{
			Weld[0].SetActive(false);
			Weld[1].SetActive(false);
			Weld[2].SetActive(false);
			Weld[3].SetActive(false);
			Weld[4].SetActive(true);
			Weld[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Weld6") == 1)
		{
			Weld[0].SetActive(false);
			Weld[1].SetActive(false);
			Weld[2].SetActive(false);
			Weld[3].SetActive(false);
			Weld[4].SetActive(false);
			Weld[5].SetActive(true);
		}
		// This runs every frame while the flag is true, so t1 calls pile up. The first one to fire
		// clears the flag.
		Invoke("t1", 2f);
	}

	private void t1()
	{
		WeldingCheck = false;
	}
}
