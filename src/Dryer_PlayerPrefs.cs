/*
 * While the static DryerCheck is true, Update activates one of the six Dryer objects and
 * deactivates the other five. It picks the first n in order whose PlayerPrefs key "Dryern" equals
 * 1; if no key equals 1, no object changes. This class never sets DryerCheck to true. t1, invoked
 * two seconds after a qualifying frame, clears the flag and ends the checks.
 */
using UnityEngine;

public class Dryer_PlayerPrefs : MonoBehaviour {
	public static bool DryerCheck;
	public GameObject[] Dryer;
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The order of the checks decides priority. For example, with Dryer1 and Dryer3 both 1,
		// only Dryer[0] stays active. Until the first t1 runs, this block repeats every frame and
		// queues one more t1 each time; the extra calls only set the flag to false again.
		if (DryerCheck == true) 
		{
			if(PlayerPrefs.GetInt("Dryer1") == 1)
			{
				Dryer[0].SetActive(true);
				Dryer[1].SetActive(false);
				Dryer[2].SetActive(false);
				Dryer[3].SetActive(false);
				Dryer[4].SetActive(false);
				Dryer[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Dryer2") == 1)
			{
				Dryer[0].SetActive(false);
				Dryer[1].SetActive(true);
				Dryer[2].SetActive(false);
				Dryer[3].SetActive(false);
				Dryer[4].SetActive(false);
				Dryer[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Dryer3") == 1)
			{
				Dryer[0].SetActive(false);
				Dryer[1].SetActive(false);
				Dryer[2].SetActive(true);
				Dryer[3].SetActive(false);
				Dryer[4].SetActive(false);
				Dryer[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Dryer4") == 1)
			{
				Dryer[0].SetActive(false);
				Dryer[1].SetActive(false);
				Dryer[2].SetActive(false);
				Dryer[3].SetActive(true);
				Dryer[4].SetActive(false);
				Dryer[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Dryer5") == 1)
			{
				Dryer[0].SetActive(false);
				Dryer[1].SetActive(false);
				Dryer[2].SetActive(false);
				Dryer[3].SetActive(false);
				Dryer[4].SetActive(true);
				Dryer[5].SetActive(false);
			}
			else if(PlayerPrefs.GetInt("Dryer6") == 1)
			{
				Dryer[0].SetActive(false);
				Dryer[1].SetActive(false);
				Dryer[2].SetActive(false);
				Dryer[3].SetActive(false);
				Dryer[4].SetActive(false);
				Dryer[5].SetActive(true);
			}
			Invoke("t1",2.0f);
		}
	}
	
	void t1()
	{
		DryerCheck = false;
	}
}
