/*
 * Plays an intro cutscene as a chain of Invoke calls, each step scheduling the next after a fixed
 * delay. Every step first checks the static Check_Skip, so once it turns false the rest of the
 * chain does nothing. The steps walk a customer in, alternate dialogue bubbles and talk/idle
 * animations between customer and officer, and end in T_4. T_4 hides the clip, writes the
 * level-select PlayerPrefs and clears Check_Skip. Customers needs at least one element,
 * CustomersText two and OfficerText three, or indexing throws.
 */
using UnityEngine;

public class ElectricianAnimClip : MonoBehaviour {

	public GameObject ElectrcianSkip;
	public GameObject ElectrcianClip;
	public GameObject Electrcian;
	public GameObject ElectrcianClipAnim;
	public GameObject StartGamePannelAnim;
	public GameObject CarAnimStop;

	public GameObject[] Customers;
	public GameObject[] CustomersText;
	public GameObject[] OfficerText;
	public GameObject Officer;
	public GameObject OfficerDialoge;
	public GameObject CustomerDialogeStart;
	public GameObject CustomerDialoge;
	/// <summary>
	/// Static, so it is shared by every instance and set back to true by each Start.
	/// </summary>
	public static bool Check_Skip;
	// Use this for initialization
	void Start () 
	{
		Check_Skip = true;
		ElectrcianClip.SetActive (true);
		Customers [0].SetActive (true);
		CarAnimStop.GetComponent<Animator> ().enabled = false;
		// A zero delay runs T1 on a later frame rather than inside Start.
		Invoke ("T1",0f);
	}
	void T1()
	{
		if (Check_Skip) 
		{
			Customers[0].GetComponent<Animation> ().Play ("Walk");
			// Timeline from Start: T1 at 0 s, T2 at 4, T3_1 at 6.5, T3_2 at 7, T4 at 10, T5 at 13,
			// T6 at 16, T7_1 at 18.5, T7 at 19, T8 at 22, T4_1 at 25 and T_4 at 26.
			Invoke ("T2", 4f);
		}
	}
	void T2()
	{
		if (Check_Skip) 
		{
			CustomerDialogeStart.SetActive (true);
			Customers[0].GetComponent<Animation> ().Play ("talk2");
			Invoke ("T3_1", 2.5f);
			// Two separate timers: T3_1 continues the chain, while T3_2 only hides the opening
			// bubble half a second later.
			Invoke ("T3_2", 3f);
		}
	}
	void T3_2()
	{
		if (Check_Skip)
		{
			CustomerDialogeStart.SetActive (false);
			CustomersText [0].SetActive (false);
		}
	}
	void T3_1()
	{
		if (Check_Skip)
		{
			Customers[0].GetComponent<Animation> ().Play ("idle1");
			Invoke ("T4", 3.5f);
		}
	}
	void T4()
	{
		if (Check_Skip)
		{
			OfficerDialoge.SetActive (true);
			OfficerText[0].SetActive (true);
			Officer.GetComponent<Animation> ().Play ("talk2");
			Invoke ("T5", 3f);
		}
	}
	void T5()
	{
		if (Check_Skip)
		{
			CustomerDialoge.SetActive (true);
			CustomersText[0].SetActive (true);
			OfficerDialoge.SetActive (false);
			OfficerText[0].SetActive (false);
			Officer.GetComponent<Animation> ().Play ("idle1");
			Customers[0].GetComponent<Animation> ().Play ("talk2");
			Invoke ("T6", 3f);
		}
	}
	void T6()
	{
		if (Check_Skip) 
		{
			CustomerDialoge.SetActive (false);
			CustomersText [0].SetActive (false);
			OfficerDialoge.SetActive (true);
			OfficerText[1].SetActive (true);
			Officer.GetComponent<Animation> ().Play ("talk2");
			Customers [0].GetComponent<Animation> ().Play ("idle1");
			Invoke ("T7_1", 2.5f);
		}
	}
	void T7_1()
	{
		if (Check_Skip) 
		{
			Officer.GetComponent<Animation> ().Play ("idle1");
			Invoke ("T7", 0.5f);
		}
	}
	void T7()
	{
		if (Check_Skip)
		{
			OfficerText [1].SetActive (false);
			OfficerDialoge.SetActive (true);
			OfficerText [2].SetActive (true);
			Officer.GetComponent<Animation> ().Play ("talk2");
			Customers [0].GetComponent<Animation> ().Play ("idle1");
			Invoke ("T8", 3f);
		}
	}
	void T8()
	{
		if (Check_Skip) 
		{
			CustomerDialoge.SetActive (true);
			CustomersText [1].SetActive (true);
			OfficerDialoge.SetActive (false);
			Officer.GetComponent<Animation> ().Play ("idle1");
			Customers [0].GetComponent<Animation> ().Play ("talk2");
			// T4_1 repeats T8's dialogue setup, then also opens the start-game panel.
			Invoke ("T4_1", 3f);
		}
	}
	void T4_1()
	{
		if (Check_Skip)
		{
			CustomerDialoge.SetActive (true);
			CustomersText [1].SetActive (true);
			OfficerDialoge.SetActive (false);
			Officer.GetComponent<Animation> ().Play ("idle1");
			Customers [0].GetComponent<Animation> ().Play ("talk2");
			// This second T4 comes due at 28 s, two seconds after T_4 has cleared Check_Skip, so
			// it finds the flag false and does nothing.
			Invoke ("T4", 3f);
			CustomerDialoge.SetActive (true);
			StartGamePannelAnim.SetActive (true);
			// T_4 runs one second after T4_1, while that bubble is still shown.
			Invoke ("T_4", 1f);
		}
	}
	void T_4()
	{
		if (Check_Skip)
		{
			ElectrcianSkip.SetActive (false);
			Select_Level.StartAnim2 = true;
			PlayerPrefs.SetInt ("Splash", 0);
			PlayerPrefs.SetInt ("Main",0);
			// Stores the state that level-selection code reads; Check_Skip is cleared last so
			// every pending step becomes a no-op.
			PlayerPrefs.SetInt ("Levels", 1);
			CheckLevels.Check_Levels = true;
			ElectrcianClip.SetActive (false);
			ElectrcianClipAnim.SetActive (false);
			Check_Skip = false;
		}
	}	
}
