/*
 * Runs the main menu. On start it reads the saved "Bonus" flag and either shows the nine menu
 * buttons in HideButtons or shows the bonus popup in their place, then opens the daily bonus panel
 * one second later. Button handlers play the click sound unless the "B" preference equals 1, log
 * analytics events, and open panels. Panels close the same way each time: the "PopupClose"
 * animation plays, then a small method invoked 0.6 s later deactivates the panel, so the animation
 * can finish first. PlayerPrefs keys are the state this menu shares with later runs and other
 * scenes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class MainMenu : MonoBehaviour {

	/// <summary>
	/// Needs at least nine elements, because indices 0 to 8 are toggled together in Start and BN
	/// and a shorter array throws IndexOutOfRangeException.
	/// </summary>
	public GameObject[] HideButtons;
	public GameObject DailyZBonus_PannelMain;
	public GameObject DailyZBonus_Pannel;

	public GameObject Loading;
	public GameObject LeaderBoard_Achievements;
	public GameObject LeaderBoard_Achievements_Close;
	public LeaderboardManager LeaderBoard;

	public GameObject NotEnoughCash;
	public GameObject Color_Anim;
	public GameObject ExitPannel;
	public GameObject ExitPannelAnim;
	public GameObject SoundOn;
	public GameObject SoundOFF;
	public GameObject BSoundOn;
	public GameObject BSoundOFF;
	public GameObject SettingPannel;
	public GameObject SettingPannelAnim;
	public GameObject Main;
	public GameObject Main_Env;
	public GameObject Glow_Particle;
	public GameObject ClosePannelAnim;
	public GameObject ClosePannel;
	public AudioClip Click;

	public GameObject Bonus;
	public GameObject BonusParticles;
	public GameObject BonusGlow;
	public GameObject BonusPannelAnim;

	/// <summary>
	/// Used only for display here: a value of 300 shows as "+300" in both bonus text fields.
	/// </summary>
	public int Remote_Bonus;
	public Text T_Remote_Bonus;
	public Text T2_Remote_Bonus;

	public GameObject BonusAnim;
	public GameObject BonusScript;
	private bool OnlyOnce2;

	/// <summary>
	/// Static, so one value is shared by every instance and survives scene loads; Claim sets it
	/// just before calling revealAcheivements.
	/// </summary>
	public static bool Achievement12;
	public LeaderboardManager leaderboard;



	void Start()
	{

		// Claim writes 1 to "Bonus", so later starts take this branch: the buttons are shown and
		// the bonus popup stays hidden.
		if (PlayerPrefs.GetInt ("Bonus") == 1) {
			HideButtons [0].SetActive (true);
			HideButtons [1].SetActive (true);
			HideButtons [2].SetActive (true);
			HideButtons [3].SetActive (true);
			HideButtons [4].SetActive (true);
			HideButtons [5].SetActive (true);
			HideButtons [6].SetActive (true);
			HideButtons [7].SetActive (true);
			HideButtons [8].SetActive (true);

			Bonus.SetActive (false);
			BonusParticles.SetActive (false);
			print ("ضخضغنثقفغثقفغنقثفغنق");
		} else if (PlayerPrefs.GetInt ("Bonus") != 1) {
			// GetInt returns 0 for a missing key, so a first launch with no diamonds gets 300. A
			// nonzero balance is left as it is.
			if (PlayerPrefs.GetInt ("Diamond").ToString () == "0") {
				PlayerPrefs.SetInt ("Diamond", PlayerPrefs.GetInt ("Diamond") + 300);
			}
			HideButtons [0].SetActive (false);
			HideButtons [1].SetActive (false);
			HideButtons [2].SetActive (false);
			HideButtons [3].SetActive (false);
			HideButtons [4].SetActive (false);
			HideButtons [5].SetActive (false);
			HideButtons [6].SetActive (false);
			HideButtons [7].SetActive (false);
			HideButtons [8].SetActive (false);
			T_Remote_Bonus.text = "+" + Remote_Bonus.ToString();
			T2_Remote_Bonus.text = "+" + Remote_Bonus.ToString();
			Bonus.SetActive (true);
			BonusParticles.SetActive (true);
			print ("nnnnnnnnnnnnnnnnnnnnnnn");
		}
		// Invoke finds the method by its name string, so renaming DailyBonus stops the panel from
		// opening without any compile error.
		Invoke ("DailyBonus", 1f);

	}
	public void R_Ads()
	{
		PlayerPrefs.SetInt ("RemoveAds",1);
	}
	public void U_Levels()
	{
		PlayerPrefs.SetInt ("UnlockLevels",1);
	}
	public void Kite()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.kite.flight.apps&hl=en_US");
	}
	public void RF()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.racing.ferocity.apps&hl=en_US");
	
	}
	void DailyBonus()
	{
		DailyZBonus_PannelMain.SetActive (true);
	}
	public void DailyBonus_B()
	{
				DailyZBonus_Pannel.SetActive (true);
	}
	/// <summary>
	/// Saves "Bonus" = 1 before the delayed steps run. BN shows the buttons after 0.6 s, which
	/// matches the popup close animation, and BonusCalculation enables the counter after 1 s.
	/// </summary>
	public void Claim()
	{
		Analytics.CustomEvent ("Start_Bonus", new Dictionary<string, object>
			{
			});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
			Achievement12 = true;
		leaderboard.revealAcheivements ();

			Invoke ("BonusCalculation", 1f);
			PlayerPrefs.SetInt ("Bonus", 1);
			BonusGlow.SetActive (false);
			BonusParticles.SetActive (false);
			BonusAnim.SetActive(true);
			BonusPannelAnim.GetComponent<Animation>().Play("PopupClose");
			Invoke("BN",0.6f);

	}
	/// <summary>
	/// Puts the menu into the same state as the claimed-bonus branch of Start.
	/// </summary>
	void BN()
	{
		HideButtons [0].SetActive (true);
		HideButtons [1].SetActive (true);
		HideButtons [2].SetActive (true);
		HideButtons [3].SetActive (true);
		HideButtons [4].SetActive (true);
		HideButtons [5].SetActive (true);
		HideButtons [6].SetActive (true);
		HideButtons [7].SetActive (true);
		HideButtons [8].SetActive (true);
		Bonus.SetActive (false);
	}
	void BonusCalculation()
	{
		BonusScript.GetComponent<BonusScoreCounter>().enabled = true;
	}
	void Update()
	{
		// Unity maps the Android back button to Escape. Each press only reactivates the exit
		// panel, so repeated presses change nothing more.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Analytics.CustomEvent ("MainMenu_Exit_BackKey", new Dictionary<string, object>
				{
				});
			ExitPannel.SetActive (true);
		}
	}
	public void MiniGames()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
	}
	public void Play()
	{	
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Analytics.CustomEvent ("GameStart ", new Dictionary<string, object>
			{
			});

		// "First_Time" is 0 on a first launch, so the first Play goes to character selection and
		// writes 1. Every later Play goes to mode selection. Both paths wait 1 s so that
		// Color_Anim can play.
		if (PlayerPrefs.GetInt ("First_Time") != 1) {
				Color_Anim.SetActive(true);
			Invoke ("Load_Select_Characters", 1f);
			PlayerPrefs.SetInt ("First_Time", 1);
		} 
		else {
			Color_Anim.SetActive(true);
			Invoke ("SelectMode_1", 1f);
		}
		print ("!!!!!!-------¼-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid("chaping");


	}
	public void moreGame()//更多游戏
	{		
		CallAndroidUtil.GetInstance.CallAndroid("moreGame");

	}
	void Load_Select_Characters()
	{
		Application.LoadLevelAsync ("CharacterSelection");
	}
	/// <summary>
	/// The load is asynchronous, so the menu objects are hidden here while the new scene loads.
	/// </summary>
	void SelectMode_1()
	{
		Application.LoadLevelAsync ("ModeSelection");
		Main.SetActive (false);
		Main_Env.SetActive (false);
	}
	public void Yes()
	{	
		Application.Quit ();
	}
	/// <summary>
	/// The empty preference check has no effect. Only the close animation and t2's deactivation 0.6
	/// s later do anything.
	/// </summary>
	public void No()
	{	
		if (PlayerPrefs.GetInt ("R_Ads") != 1) {
		}
		ExitPannelAnim.GetComponent<Animation>().Play("PopupClose");
		Invoke("t2",0.6f);
	}
	void t2()
	{
		ExitPannel.SetActive (false);
	}
	/// <summary>
	/// Writes "R_S". Rateus writes a different key, "RateUs", so code that reads either flag must
	/// use the matching key.
	/// </summary>
	public void RateUs()
	{
		PlayerPrefs.SetInt ("R_S", 1);
	}
	/// <summary>
	/// Closes the settings panel. The panel stays active for 0.6 s so the close animation can play,
	/// then t1 hides it.
	/// </summary>
	public void Back()
	{	
		if (PlayerPrefs.GetInt ("R_Ads") != 1) {
		}
		SettingPannelAnim.GetComponent<Animation>().Play("PopupClose");
		Invoke("t1",0.6f);
		print ("!!!!!!-------BACK-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid("chaping");


	}
	void t1()
	{
		SettingPannel.SetActive (false);
	}
	public void Setting()
	{	
		Analytics.CustomEvent ("Game_Setting", new Dictionary<string, object>
			{
			});

		if (PlayerPrefs.GetInt ("R_Ads") != 1) {
		}

		
		SettingPannel.SetActive (true);
		print ("!!!!!!-------BACK-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid("chaping");


	}
	public void More()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=ExampleStudio");
		Analytics.CustomEvent ("More", new Dictionary<string, object>
			{
			});
	}
	/// <summary>
	/// Opens the store page first and then records "RateUs" = 1, whether or not the page was
	/// actually used.
	/// </summary>
	public void Rateus()
	{	
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.car.design.mechanic.shop.apps");
		PlayerPrefs.SetInt ("RateUs", 1);

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Analytics.CustomEvent ("Rate_Us", new Dictionary<string, object>
			{
			});
	}
	public void Privacy_Policy()
	{
		Application.OpenURL ("https://studio.example/privacy-policy/");
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Analytics.CustomEvent ("Privacy_Policy", new Dictionary<string, object>
			{
			});
	}
	public void Exit()
	{	
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Analytics.CustomEvent ("Game_Exit", new Dictionary<string, object>
			{
			});
		
		if (PlayerPrefs.GetInt ("R_Ads") != 1) {
		}

		
		ExitPannel.SetActive (true);
	}
	public void Select_Character_B()
	{
		
		Analytics.CustomEvent ("Select_Mechanics", new Dictionary<string, object>
		{
		});


		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Color_Anim.SetActive(true);
		Invoke ("Select_Char_Click", 1f);
		print ("!!!!!!-------BACK-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid("chaping");

	}
	/// <summary>
	/// Does the same as SelectMode_1, but loads the character selection scene.
	/// </summary>
	void Select_Char_Click()
	{	
		
		Application.LoadLevelAsync ("CharacterSelection");
		Main.SetActive (false);
		Main_Env.SetActive (false);
	}
	/// <summary>
	/// The glow turns off at once. The panel itself is hidden by ShopPannel1 after the 0.6 s
	/// animation.
	/// </summary>
	public void Close()
	{	
		Glow_Particle.SetActive (false);
		ClosePannelAnim.GetComponent<Animation>().Play("PopupClose");
		Invoke("ShopPannel1",0.6f);
		print ("!!!!!!-------BACK-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid("chaping");

	}
	void ShopPannel1()
	{
		ClosePannel.SetActive (false);
	}
	/// <summary>
	/// Shop and Add_Cash both do the same thing: they only show the NotEnoughCash panel.
	/// </summary>
	public void Shop()
	{
		NotEnoughCash.SetActive (true);
		print ("!!!!!!-------BACK-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid("chaping");

	}
	public void Add_Cash()
	{
		NotEnoughCash.SetActive (true);
		print ("!!!!!!-------BACK-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid("chaping");

	}
	public void A_LeaderBoard()
	{
		Analytics.CustomEvent ("Leaderboard+Achievement", new Dictionary<string, object>
			{
			});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		LeaderBoard_Achievements.SetActive (true);
	}
	/// <summary>
	/// The panel is set active so that the close animation can play on it. ALPannel deactivates it
	/// 0.6 s later.
	/// </summary>
	public void A_LeaderBoard_Cross()
	{
		Analytics.CustomEvent ("Leaderboard+Achievement", new Dictionary<string, object>
			{
			});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		LeaderBoard_Achievements.SetActive (true);
		LeaderBoard_Achievements_Close.GetComponent<Animation>().Play("PopupClose");
		Invoke("ALPannel",0.6f);
	}
	void ALPannel()
	{
		LeaderBoard_Achievements.SetActive (false);
	}
}
