/*
 * Runs a purchase screen for three characters priced by Character2, Character3 and Character4,
 * with the balance and unlock flags kept in PlayerPrefs. A LockN call opens that character's
 * purchase panel if the saved "Diamond" balance covers the price, and otherwise shows
 * NotEnoughCredit. It also plays a gesture that CN replaces with an idle clip two seconds later.
 * CloseN and Buy_CharacterN play PopupClose and hide the panel 0.6 seconds later through Close_N.
 * A purchase also deducts the price, stores the unlock flag and raises a static achievement flag.
 * Update polls those flags every frame and swaps each locked marker for its unlocked one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using System.Collections.Generic;

public class PlayerPrefs_Characters : MonoBehaviour {


	/// <summary>
	/// Purchase panels at index 0 to 2 for characters 2 to 4, shown by LockN and hidden by Close_N.
	/// </summary>
	public GameObject[] P_Character_Mechanics_Pannel;
	/// <summary>
	/// Objects holding the PopupClose clip, in the same index order as the panels.
	/// </summary>
	public GameObject[] P_Character_MechanicsAnim;
	/// <summary>
	/// Character models indexed by character number minus one, so only indices 1 to 3 are used
	/// here.
	/// </summary>
	public GameObject[] Character_Mechanics;
	public GameObject NotEnoughCredit;

	/// <summary>
	/// Lock and unlock markers, index 0 to 2 for characters 2 to 4, switched by Update.
	/// </summary>
	public GameObject[] Select_Characters_Lock;
	public GameObject[] Select_Characters_UnLocked;

	/// <summary>
	/// Prices in diamonds, compared with and later subtracted from the saved balance.
	/// </summary>
	public int Character2, Character3, Character4;

	/// <summary>
	/// Each price goes to elements 0 and 1, so every label array needs at least two entries or
	/// Start throws.
	/// </summary>
	public Text[] 	T_Character2;
	public Text[] 	T_Character3;
	public Text[] 	T_Character4;

	public LeaderboardManager leaderboard;

	/// <summary>
	/// Static, so they are kept apart from any one instance; each is set just before
	/// leaderboard.revealAcheivements is called.
	/// </summary>
	public static bool Achievement8, Achievement9,Achievement10;

	void Start () {

		T_Character2 [0].text = Character2.ToString();
		T_Character3 [0].text = Character3.ToString ();
		T_Character4 [0].text = Character4.ToString ();

		T_Character2 [1].text = Character2.ToString();
		T_Character3 [1].text = Character3.ToString ();
		T_Character4 [1].text = Character4.ToString ();

		// Written on every Start; nothing in this class reads it back.
		PlayerPrefs.SetInt ("Charecter_Selection_Once0", 1);

	}

	public void Lock2(){

		// GetInt returns 0 for a missing key, and >= lets an exact balance pass: 100 diamonds
		// against a price of 100 opens the panel, while a new player with no saved balance sees
		// NotEnoughCredit unless the price is 0 or less.
		if(PlayerPrefs.GetInt("Diamond") >= Character2 )
		{
			P_Character_Mechanics_Pannel[0].SetActive(true);
		}
		else
		{
			NotEnoughCredit.SetActive(true);
		}

		// The gesture plays whether or not the player can afford the character, and C2 swaps it
		// for idle2 two seconds later.
		Character_Mechanics[1].GetComponent<Animation>().Play ("clap");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		// Every lock, close and buy action passes "chaping" to the Android bridge.
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("C2", 2f);
	}

	public void Lock3(){

		if(PlayerPrefs.GetInt("Diamond") >= Character3 )
		{
			P_Character_Mechanics_Pannel[1].SetActive(true);
		}
		else
		{
			NotEnoughCredit.SetActive(true);
		}

		Character_Mechanics[2].GetComponent<Animation>().Play ("wave");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("C3", 2f);
	}

	public void Lock4(){

		if(PlayerPrefs.GetInt("Diamond") >= Character4 )
		{
			P_Character_Mechanics_Pannel[2].SetActive(true);
		}
		else
		{
			NotEnoughCredit.SetActive(true);
		}

		Character_Mechanics[3].GetComponent<Animation>().Play ("sad");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("C4", 2f);
	}

	public void Close2(){

		P_Character_MechanicsAnim[0].GetComponent<Animation>().Play ("PopupClose");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		// The 0.6-second delay lets PopupClose play before Close_2 hides the panel.
		Invoke ("Close_2", 0.6f);
	}

	void Close_2(){
		
		P_Character_Mechanics_Pannel [0].SetActive (false);

	}

	public void Close3(){

		P_Character_MechanicsAnim[1].GetComponent<Animation>().Play ("PopupClose");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("Close_3", 0.6f);
	}

	void Close_3(){

		P_Character_Mechanics_Pannel [1].SetActive (false);

	}

	public void Close4(){

		P_Character_MechanicsAnim[2].GetComponent<Animation>().Play ("PopupClose");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("Close_4", 0.6f);
	}

	void Close_4(){

		P_Character_Mechanics_Pannel [2].SetActive (false);

	}

	/// <summary>
	/// Reached only through Invoke by name, so the strings passed to Invoke must match these method
	/// names exactly.
	/// </summary>
	void C2(){

		Character_Mechanics [1].GetComponent<Animation>().Play ("idle2");

	}

	void C3(){

		Character_Mechanics [2].GetComponent<Animation>().Play ("idle3");

	}

	void C4(){

		Character_Mechanics [3].GetComponent<Animation>().Play ("idle1");

	}

	public void Buy_Character2(){
		Achievement8 = true;
		leaderboard.revealAcheivements ();
		// Sends a custom analytics event with an empty parameter dictionary.
		Analytics.CustomEvent ("Mechanics_2_Unlocked", new Dictionary<string, object>{
		});
		// The balance is not checked again here: 150 diamonds and a price of 100 store 50 and set
		// Character2 to 1, which Update then picks up.
		int Diamond = PlayerPrefs.GetInt("Diamond");
		
		Diamond-=Character2;
		
		PlayerPrefs.SetInt("Diamond", Diamond);
		PlayerPrefs.SetInt ("Character2", 1);

		P_Character_MechanicsAnim[0].GetComponent<Animation>().Play ("PopupClose");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("Close_2", 0.6f);
		// Also returns the model to idle2 two seconds after the purchase.
		Invoke ("C2", 2f);

	}

	public void Buy_Character3(){
		Achievement9 = true;
		leaderboard.revealAcheivements ();
		Analytics.CustomEvent ("Mechanics_3_Unlocked", new Dictionary<string, object>{
		});
		int Diamond = PlayerPrefs.GetInt("Diamond");
		
		Diamond-=Character3;
		
		PlayerPrefs.SetInt("Diamond", Diamond);
		PlayerPrefs.SetInt ("Character3", 1);

	
		P_Character_MechanicsAnim[1].GetComponent<Animation>().Play ("PopupClose");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("Close_3", 0.6f);
		Invoke ("C3", 2f);
		
	}

	public void Buy_Character4(){
		Achievement10 = true;
		leaderboard.revealAcheivements ();
		Analytics.CustomEvent ("Mechanics_4_Unlocked", new Dictionary<string, object>{
		});

		int Diamond = PlayerPrefs.GetInt("Diamond");
		
		Diamond-=Character4;
		
		PlayerPrefs.SetInt("Diamond", Diamond);
		PlayerPrefs.SetInt ("Character4", 1);

		P_Character_MechanicsAnim[2].GetComponent<Animation>().Play ("PopupClose");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("Close_4", 0.6f);
		Invoke ("C4", 2f);
	}

	/// <summary>
	/// Flags are only ever tested for 1 here, so a marker never goes back to locked through this
	/// method, and an unlock saved by any code shows up on the next frame.
	/// </summary>
	void Update () {

		if (PlayerPrefs.GetInt ("Character2") == 1) {

			Select_Characters_Lock [0].SetActive (false);
			Select_Characters_UnLocked [0].SetActive (true);
		}

		if (PlayerPrefs.GetInt ("Character3") == 1) {
			
			Select_Characters_Lock [1].SetActive (false);
			Select_Characters_UnLocked [1].SetActive (true);
		}

		if (PlayerPrefs.GetInt ("Character4") == 1) {
			
			Select_Characters_Lock [2].SetActive (false);
			Select_Characters_UnLocked [2].SetActive (true);
		}


	}
}
