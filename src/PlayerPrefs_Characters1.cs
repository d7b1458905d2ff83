/*
 * Sells and selects outfits for the first character, using the same PlayerPrefs balance,
 * "Diamond", as the character shop. LockN opens an outfit's purchase panel when the balance covers
 * its price and otherwise shows NotEnoughCredit. Buy_CharacterN deducts the price, stores flag
 * Character1_2 or Character1_3 and closes the panel after PopupClose. Update turns those flags
 * into unlocked markers. NextN writes all twelve Character_Mechanics keys so that only key N holds
 * 1, which is what Player_Pref_Character reads to pick its model. It then shows Color_Anim and
 * loads ModeSelection one second later.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using System.Collections.Generic;

public class PlayerPrefs_Characters1 : MonoBehaviour {

	/// <summary>
	/// Activated by each NextN and left on during the one-second wait before the scene load.
	/// </summary>
	public GameObject		Color_Anim;
	public GameObject		Loading;

	/// <summary>
	/// Purchase panels: index 0 for outfit 2, index 1 for outfit 3.
	/// </summary>
	public GameObject[] 	P_Character_Mechanics;
	/// <summary>
	/// PopupClose animation holders, matched by index to the panels.
	/// </summary>
	public GameObject[] 	P_Character_MechanicsAnim;
	public GameObject       NotEnoughCredit;

	public GameObject[]		Select_Characters_Lock;
	public GameObject[]		Select_Characters_UnLocked;

	public GameObject		Character_Pannel;
	public GameObject		Character_Env;
	public GameObject		Characters;

	/// <summary>
	/// Outfit prices in diamonds, shown by Start and subtracted on purchase.
	/// </summary>
	public int 				Character1_OutFit2, Character1_OutFit3;

	/// <summary>
	/// Each array needs at least two labels, since Start writes elements 0 and 1.
	/// </summary>
	public Text[] 			T_Character1_OutFit2;
	public Text[] 			T_Character1_OutFit3;


	void Start () {

		T_Character1_OutFit2 [0].text = Character1_OutFit2.ToString();
		T_Character1_OutFit3 [0].text = Character1_OutFit3.ToString ();

		T_Character1_OutFit2 [1].text = Character1_OutFit2.ToString();
		T_Character1_OutFit3 [1].text = Character1_OutFit3.ToString ();

	}
	public void Lock2(){
		
		// A missing "Diamond" key reads as 0, and an exact balance passes: 80 diamonds against a
		// price of 80 opens panel 0.
		if(PlayerPrefs.GetInt("Diamond") >= Character1_OutFit2 )
		{
			P_Character_Mechanics[0].SetActive(true);
		}
		else
		{
			NotEnoughCredit.SetActive(true);
		}
		// Unlike the character shop, no model animation plays here; only the log line and the
		// Android call follow.
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
	}

	public void Lock3(){
		
		if(PlayerPrefs.GetInt("Diamond") >= Character1_OutFit3 )
		{
			P_Character_Mechanics[1].SetActive(true);
		}
		else
		{
			NotEnoughCredit.SetActive(true);
		}

		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
	}

	public void Close2(){
		
		P_Character_MechanicsAnim[0].GetComponent<Animation>().Play ("PopupClose");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		// Close_2 hides the panel 0.6 seconds later, after PopupClose has had time to play.
		Invoke ("Close_2", 0.6f);
	}
	
	void Close_2(){
		
		P_Character_Mechanics [0].SetActive (false);
		
	}
	
	public void Close3(){
		
		P_Character_MechanicsAnim[1].GetComponent<Animation>().Play ("PopupClose");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("Close_3", 0.6f);
	}
	
	/// <summary>
	/// Reached only through Invoke by name, from Close3 and Buy_Character3.
	/// </summary>
	void Close_3(){
		
		P_Character_Mechanics [1].SetActive (false);
		
	}

	public void Buy_Character2(){
		Analytics.CustomEvent ("Mechanics_1_OutFit2_Unlocked", new Dictionary<string, object>{
		});
		// No second balance check: 200 diamonds and a price of 120 store 80 and set Character1_2
		// to 1.
		int Diamond = PlayerPrefs.GetInt("Diamond");
		
		Diamond-=Character1_OutFit2;
		
		PlayerPrefs.SetInt("Diamond", Diamond);
		PlayerPrefs.SetInt ("Character1_2", 1);
		
		P_Character_MechanicsAnim[0].GetComponent<Animation>().Play ("PopupClose");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("Close_2", 0.6f);
		
	}
	
	public void Buy_Character3(){
		Analytics.CustomEvent ("Mechanics_1_OutFit3_Unlocked", new Dictionary<string, object>{
		});
		int Diamond = PlayerPrefs.GetInt("Diamond");
		
		// Same flow for outfit 3, whose flag is Character1_3.
		Diamond-=Character1_OutFit3;
		
		PlayerPrefs.SetInt("Diamond", Diamond);
		PlayerPrefs.SetInt ("Character1_3", 1);
		
		P_Character_MechanicsAnim[1].GetComponent<Animation>().Play ("PopupClose");
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("Close_3", 0.6f);
	}

	/// <summary>
	/// Only a value of exactly 1 unlocks a marker, and this method never locks one again.
	/// </summary>
	void Update ()
	{
		if (PlayerPrefs.GetInt ("Character1_2") == 1) {
			
			Select_Characters_Lock [0].SetActive (false);
			Select_Characters_UnLocked [0].SetActive (true);
			
		}
		
		if (PlayerPrefs.GetInt ("Character1_3") == 1) {
			
			Select_Characters_Lock [1].SetActive (false);
			Select_Characters_UnLocked [1].SetActive (true);
		}

	}

	/// <summary>
	/// All twelve keys are rewritten because Player_Pref_Character tests them from 1 to 12 and the
	/// last match wins. A stale 1 left on key 7 would override a fresh 1 on key 1. No unlock flag
	/// is read here before the choice is saved.
	/// </summary>
	public void Next1(){
		Analytics.CustomEvent ("Mechanics_1_Outfit_1_Select", new Dictionary<string, object>{
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 1);
		PlayerPrefs.SetInt ("Character_Mechanics2", 0);
		PlayerPrefs.SetInt ("Character_Mechanics3", 0);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
		PlayerPrefs.SetInt ("Character_Mechanics6", 0);
		PlayerPrefs.SetInt ("Character_Mechanics7", 0);
		PlayerPrefs.SetInt ("Character_Mechanics8", 0);
		PlayerPrefs.SetInt ("Character_Mechanics9", 0);
		PlayerPrefs.SetInt ("Character_Mechanics10", 0);
		PlayerPrefs.SetInt ("Character_Mechanics11", 0);
		PlayerPrefs.SetInt ("Character_Mechanics12", 0);

		Color_Anim.SetActive (true);
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		// The load starts one second after Color_Anim is shown.
		Invoke ("LoadScene2", 1f);

	}

	public void Next2(){
		Analytics.CustomEvent ("Mechanics_1_Outfit_2_Select", new Dictionary<string, object>{
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 0);
		// Only key 2 is set to 1; the other eleven keys are cleared for the reason given at Next1.
		PlayerPrefs.SetInt ("Character_Mechanics2", 1);
		PlayerPrefs.SetInt ("Character_Mechanics3", 0);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
		PlayerPrefs.SetInt ("Character_Mechanics6", 0);
		PlayerPrefs.SetInt ("Character_Mechanics7", 0);
		PlayerPrefs.SetInt ("Character_Mechanics8", 0);
		PlayerPrefs.SetInt ("Character_Mechanics9", 0);
		PlayerPrefs.SetInt ("Character_Mechanics10", 0);
		PlayerPrefs.SetInt ("Character_Mechanics11", 0);
		PlayerPrefs.SetInt ("Character_Mechanics12", 0);

		Color_Anim.SetActive (true);
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("LoadScene2", 1f);

	}

	public void Next3(){
		Analytics.CustomEvent ("Mechanics_1_Outfit_3_Select", new Dictionary<string, object>{
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 0);
		PlayerPrefs.SetInt ("Character_Mechanics2", 0);
		// Key 3 selects model index 2 in Player_Pref_Character.
		PlayerPrefs.SetInt ("Character_Mechanics3", 1);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
		PlayerPrefs.SetInt ("Character_Mechanics6", 0);
		PlayerPrefs.SetInt ("Character_Mechanics7", 0);
		PlayerPrefs.SetInt ("Character_Mechanics8", 0);
		PlayerPrefs.SetInt ("Character_Mechanics9", 0);
		PlayerPrefs.SetInt ("Character_Mechanics10", 0);
		PlayerPrefs.SetInt ("Character_Mechanics11", 0);
		PlayerPrefs.SetInt ("Character_Mechanics12", 0);

		Color_Anim.SetActive (true);
		Debug.Log ("!!!!!!-------界面-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid ("chaping");
		Invoke ("LoadScene2", 1f);

	}

	void LoadScene2()
	{

		// Starts an asynchronous load of the ModeSelection scene and ignores the returned
		// operation.
		Application.LoadLevelAsync("ModeSelection");

	}

}
