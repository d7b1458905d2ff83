/*
 * Handles the shop's paid unlocks for six brushes, six welding guns and three towels, each a
 * public method taking no arguments. Every method compares the saved "Diamond" count in
 * PlayerPrefs with a fixed price. If there is enough, it deducts the price, stores an ownership
 * flag and makes that item the only selected one of its group. It also sets a static flag on the
 * group's prefs class, plays the panel animation and schedules a closing method by name after 1.5
 * seconds. If there is not enough, it shows a particle background and the not-enough-credit panel
 * instead.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class Unlocked_Items : MonoBehaviour {

  //Brush
	public void Brush2_1(){
		// Price check against the saved balance. PlayerPrefs.GetInt returns 0 for a key that was
		// never written, so with no stored "Diamond" every purchase takes the else branch. For
		// example, 85 diamonds buys this brush and leaves 0, while 84 does not.
		if(PlayerPrefs.GetInt("Diamond")>=85){
			// The event is sent with an empty parameter dictionary, so only its name tells which
			// item was unlocked.
			Analytics.CustomEvent("CarDenting_Shop_Brush1_Unlocked", new Dictionary<string, object>());
			// The balance is read again rather than reused from the check. Because the check
			// required at least 85, the subtraction below cannot take it below zero.
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 85;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			// Persistent ownership flag for this brush. It is written as 1 and nothing in these
			// methods clears it.
			PlayerPrefs.SetInt ("P_Brush_2_1", 1);
			// Shared field of the partial class; every successful purchase in these methods sets
			// it to true and none sets it back.
			CheckUnLocked = true;
			// Stays active until Brush_Pannel_1 turns it off 1.5 seconds later through the delayed
			// call.
			SP_Anim.SetActive (true);
			// The sound plays unless the "B" key holds exactly 1. An unset key reads as 0, so the
			// sound plays by default.
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Brush
			S_BrushPlayerPrefs.Brushs = true;
			// The six S_Brush keys form a one-hot selection: the bought brush gets 1 and the five
			// others get 0. After any brush purchase, exactly one brush is marked selected.
			PlayerPrefs.SetInt("S_Brush1", 1);
			PlayerPrefs.SetInt("S_Brush2", 0);
			PlayerPrefs.SetInt("S_Brush3", 0);
			PlayerPrefs.SetInt("S_Brush4", 0);
			PlayerPrefs.SetInt("S_Brush5", 0);
			PlayerPrefs.SetInt("S_Brush6", 0);
			//Brush checkmark
			CD_BrushTransform.SetActive (true);
			// The brush arrow is shown while the hammer and welding arrows are hidden below, so
			// only this tool's arrow is visible.
			CD_BrushArrow1.SetActive (true);
			//Tool
			CD_HammerArrow1.SetActive (false);
			CD_WeldArrow1.SetActive (false);
			//Brush animation
			CD_BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Brush_Pannel_1", 1.5f);
		}
		else{
			// Failure path: nothing is deducted or saved. Only the particle background and the
			// not-enough-credit panel are switched on, and nothing in these methods switches them
			// off again.
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same sequence as Brush2_1 at a price of 115, flagging P_Brush_2_2 and selecting S_Brush2.
	/// Here the checkmark and arrows are set before the selection keys, which does not change the
	/// outcome because the steps do not depend on each other.
	/// </summary>
	public void Brush2_2(){
		// With 115 diamonds the purchase succeeds and leaves 0; with 114 it fails.
		if(PlayerPrefs.GetInt("Diamond")>=115){
			Analytics.CustomEvent("CarDenting_Shop_Brush2_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 115;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_2_2", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Brush checkmark
			CD_BrushTransform.SetActive (true);
			CD_BrushArrow1.SetActive (true);
			//Tool
			CD_HammerArrow1.SetActive (false);
			CD_WeldArrow1.SetActive (false);
			//Brush animation
			CD_BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
			//Brush
			S_BrushPlayerPrefs.Brushs = true;
			PlayerPrefs.SetInt("S_Brush1", 0);
			PlayerPrefs.SetInt("S_Brush2", 1);
			PlayerPrefs.SetInt("S_Brush3", 0);
			PlayerPrefs.SetInt("S_Brush4", 0);
			PlayerPrefs.SetInt("S_Brush5", 0);
			PlayerPrefs.SetInt("S_Brush6", 0);
			//pannel disable
			Invoke ("Brush_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 130: a balance of 200 would drop to 70.
	/// </summary>
	public void Brush2_3(){
		if(PlayerPrefs.GetInt("Diamond")>=130){
			Analytics.CustomEvent("CarDenting_Shop_Brush3_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 130;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_2_3", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Brush
			S_BrushPlayerPrefs.Brushs = true;
			PlayerPrefs.SetInt("S_Brush1", 0);
			PlayerPrefs.SetInt("S_Brush2", 0);
			// Only S_Brush3 is set to 1, which deselects whichever brush was selected before.
			PlayerPrefs.SetInt("S_Brush3", 1);
			PlayerPrefs.SetInt("S_Brush4", 0);
			PlayerPrefs.SetInt("S_Brush5", 0);
			PlayerPrefs.SetInt("S_Brush6", 0);
			//Brush checkmark
			CD_BrushTransform.SetActive (true);
			CD_BrushArrow1.SetActive (true);
			//Tool
			CD_HammerArrow1.SetActive (false);
			CD_WeldArrow1.SetActive (false);
			//Brush animation
			CD_BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Brush_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 145, selecting S_Brush4.
	/// </summary>
	public void Brush2_4(){
		if(PlayerPrefs.GetInt("Diamond")>=145){
			Analytics.CustomEvent("CarDenting_Shop_Brush4_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 145;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_2_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Brush
			S_BrushPlayerPrefs.Brushs = true;
			PlayerPrefs.SetInt("S_Brush1", 0);
			PlayerPrefs.SetInt("S_Brush2", 0);
			PlayerPrefs.SetInt("S_Brush3", 0);
			PlayerPrefs.SetInt("S_Brush4", 1);
			PlayerPrefs.SetInt("S_Brush5", 0);
			PlayerPrefs.SetInt("S_Brush6", 0);
			//Brush checkmark
			CD_BrushTransform.SetActive (true);
			CD_BrushArrow1.SetActive (true);
			//Tool
			CD_HammerArrow1.SetActive (false);
			CD_WeldArrow1.SetActive (false);
			//Brush animation
			CD_BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Brush_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 195, the same as WeldingGun2_5.
	/// </summary>
	public void Brush2_5(){
		if(PlayerPrefs.GetInt("Diamond")>=195){
			Analytics.CustomEvent("CarDenting_Shop_Brush5_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 195;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_2_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Brush
			S_BrushPlayerPrefs.Brushs = true;
			PlayerPrefs.SetInt("S_Brush1", 0);
			PlayerPrefs.SetInt("S_Brush2", 0);
			PlayerPrefs.SetInt("S_Brush3", 0);
			PlayerPrefs.SetInt("S_Brush4", 0);
			PlayerPrefs.SetInt("S_Brush5", 1);
			PlayerPrefs.SetInt("S_Brush6", 0);
			//Brush checkmark
			CD_BrushTransform.SetActive (true);
			CD_BrushArrow1.SetActive (true);
			//Tool
			CD_HammerArrow1.SetActive (false);
			CD_WeldArrow1.SetActive (false);
			//Brush animation
			CD_BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Brush_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Highest brush price in the group, 250.
	/// </summary>
	public void Brush2_6(){
		if(PlayerPrefs.GetInt("Diamond")>=250){
			Analytics.CustomEvent("CarDenting_Shop_Brush6_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 250;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_2_6", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Brush
			S_BrushPlayerPrefs.Brushs = true;
			PlayerPrefs.SetInt("S_Brush1", 0);
			PlayerPrefs.SetInt("S_Brush2", 0);
			PlayerPrefs.SetInt("S_Brush3", 0);
			PlayerPrefs.SetInt("S_Brush4", 0);
			PlayerPrefs.SetInt("S_Brush5", 0);
			// The last brush key is the one set to 1 here; the other five are cleared.
			PlayerPrefs.SetInt("S_Brush6", 1);
			//Brush checkmark
			CD_BrushTransform.SetActive (true);
			CD_BrushArrow1.SetActive (true);
			//Tool
			CD_HammerArrow1.SetActive (false);
			CD_WeldArrow1.SetActive (false);
			//Brush animation
			CD_BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Brush_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Reached only by name through Invoke from the six brush purchases, 1.5 seconds after a
	/// successful one. Renaming it without updating those strings would leave the brush panel and
	/// SP_Anim showing. It hides the brush panel, the SP_Anim object turned on at purchase, and
	/// Clickable5.
	/// </summary>
	void Brush_Pannel_1(){
		CD_BrushPannel.SetActive (false);
		SP_Anim.SetActive (false);
		Clickable5.SetActive (false);
	}
	//Welding Gun
	public void WeldingGun2_1(){
		// Welding purchases follow the brush pattern with their own prices, rising from 115 to
		// 220, and their own S_Weld keys. Unlike the brush purchases, they do not touch the hammer
		// arrow.
		if(PlayerPrefs.GetInt("Diamond")>=115){
			Analytics.CustomEvent("CarDenting_Shop_Welding1_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 115;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			// Ownership flag for the first welding gun, kept separately from the selection keys
			// below.
			PlayerPrefs.SetInt ("P_WeldingGun_2_1", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Welding Gun
			S_WeldPlayerPrefs.WeldCheck = true;
			// One-hot welding selection: S_Weld1 becomes 1 and the other five become 0.
			PlayerPrefs.SetInt("S_Weld1", 1);
			PlayerPrefs.SetInt("S_Weld2", 0);
			PlayerPrefs.SetInt("S_Weld3", 0);
			PlayerPrefs.SetInt("S_Weld4", 0);
			PlayerPrefs.SetInt("S_Weld5", 0);
			PlayerPrefs.SetInt("S_Weld6", 0);
			//Welding Gun checkmark
			CD_WeldTransform.SetActive (true);
			// Only the welding arrow is switched on; these methods leave the brush and hammer
			// arrows as they were.
			CD_WeldArrow1.SetActive (true);
			//Welding Gun animation
			CD_WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Weld_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 135, selecting S_Weld2.
	/// </summary>
	public void WeldingGun2_2(){
		if(PlayerPrefs.GetInt("Diamond")>=135){
			Analytics.CustomEvent("CarDenting_Shop_Welding2_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 135;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_WeldingGun_2_2", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Welding
			S_WeldPlayerPrefs.WeldCheck = true;
			PlayerPrefs.SetInt("S_Weld1", 0);
			PlayerPrefs.SetInt("S_Weld2", 1);
			PlayerPrefs.SetInt("S_Weld3", 0);
			PlayerPrefs.SetInt("S_Weld4", 0);
			PlayerPrefs.SetInt("S_Weld5", 0);
			PlayerPrefs.SetInt("S_Weld6", 0);
			//Welding checkmark
			CD_WeldTransform.SetActive (true);
			CD_WeldArrow1.SetActive (true);
			//Welding animation
			CD_WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Weld_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 155, selecting S_Weld3.
	/// </summary>
	public void WeldingGun2_3(){
		if(PlayerPrefs.GetInt("Diamond")>=155){
			Analytics.CustomEvent("CarDenting_Shop_Welding3_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 155;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_WeldingGun_2_3", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Welding
			S_WeldPlayerPrefs.WeldCheck = true;
			PlayerPrefs.SetInt("S_Weld1", 0);
			PlayerPrefs.SetInt("S_Weld2", 0);
			PlayerPrefs.SetInt("S_Weld3", 1);
			PlayerPrefs.SetInt("S_Weld4", 0);
			PlayerPrefs.SetInt("S_Weld5", 0);
			PlayerPrefs.SetInt("S_Weld6", 0);
			//Welding checkmark
			CD_WeldTransform.SetActive (true);
			CD_WeldArrow1.SetActive (true);
			//Welding animation
			CD_WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Weld_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 170, selecting S_Weld4.
	/// </summary>
	public void WeldingGun2_4(){
		if(PlayerPrefs.GetInt("Diamond")>=170){
			Analytics.CustomEvent("CarDenting_Shop_Welding4_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 170;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_WeldingGun_2_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Welding Gun
			S_WeldPlayerPrefs.WeldCheck = true;
			PlayerPrefs.SetInt("S_Weld1", 0);
			PlayerPrefs.SetInt("S_Weld2", 0);
			PlayerPrefs.SetInt("S_Weld3", 0);
			PlayerPrefs.SetInt("S_Weld4", 1);
			PlayerPrefs.SetInt("S_Weld5", 0);
			PlayerPrefs.SetInt("S_Weld6", 0);
			//Welding Gun checkmark
			CD_WeldTransform.SetActive (true);
			CD_WeldArrow1.SetActive (true);
			//Welding Gun animation
			CD_WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Weld_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 195, selecting S_Weld5.
	/// </summary>
	public void WeldingGun2_5(){
		if(PlayerPrefs.GetInt("Diamond")>=195){
			Analytics.CustomEvent("CarDenting_Shop_Welding5_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 195;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_WeldingGun_2_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Welding Gun
			S_WeldPlayerPrefs.WeldCheck = true;
			PlayerPrefs.SetInt("S_Weld1", 0);
			PlayerPrefs.SetInt("S_Weld2", 0);
			PlayerPrefs.SetInt("S_Weld3", 0);
			PlayerPrefs.SetInt("S_Weld4", 0);
			PlayerPrefs.SetInt("S_Weld5", 1);
			PlayerPrefs.SetInt("S_Weld6", 0);
			//Welding Gun checkmark
			CD_WeldTransform.SetActive (true);
			CD_WeldArrow1.SetActive (true);
			//Welding Gun animation
			CD_WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Weld_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Highest welding price, 220. With 300 diamonds the balance drops to 80.
	/// </summary>
	public void WeldingGun2_6(){
		if(PlayerPrefs.GetInt("Diamond")>=220){
			Analytics.CustomEvent("CarDenting_Shop_Welding6_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 220;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_WeldingGun_2_6", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Welding
			S_WeldPlayerPrefs.WeldCheck = true;
			PlayerPrefs.SetInt("S_Weld1", 0);
			PlayerPrefs.SetInt("S_Weld2", 0);
			PlayerPrefs.SetInt("S_Weld3", 0);
			PlayerPrefs.SetInt("S_Weld4", 0);
			PlayerPrefs.SetInt("S_Weld5", 0);
			PlayerPrefs.SetInt("S_Weld6", 1);
			//Welding checkmark
			CD_WeldTransform.SetActive (true);
			CD_WeldArrow1.SetActive (true);
			//Welding animation
			CD_WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Weld_Pannel_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Reached by name through Invoke from every welding purchase after 1.5 seconds. It mirrors
	/// Brush_Pannel_1 but hides the welding panel instead of the brush panel.
	/// </summary>
	void Weld_Pannel_1(){
		CD_WeldPannel.SetActive (false);
		SP_Anim.SetActive (false);
		Clickable5.SetActive (false);
	}
	//Towel
	public void Towel2_1(){
		// Towel purchases cost 100, 125 and 140, and differ from the tools in three ways. No arrow
		// is shown, Clickable5 is hidden straight away rather than in the delayed method, and the
		// delayed call targets Towel_Cross1_1.
		if(PlayerPrefs.GetInt("Diamond")>=100){
			Analytics.CustomEvent("CarDenting_Shop_Towel1_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 100;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Towel_2_1", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Towel
			S_TowerPlayerPrefs.TowelCheck = true;
			// One-hot towel selection across six keys, although only three towel purchase methods
			// follow.
			PlayerPrefs.SetInt("S_Towel1", 1);
			PlayerPrefs.SetInt("S_Towel2", 0);
			PlayerPrefs.SetInt("S_Towel3", 0);
			PlayerPrefs.SetInt("S_Towel4", 0);
			PlayerPrefs.SetInt("S_Towel5", 0);
			PlayerPrefs.SetInt("S_Towel6", 0);
			// Hidden immediately here, whereas brush and welding purchases hide Clickable5 only in
			// their delayed close methods.
			Clickable5.SetActive (false);
			//Towel checkmark
			CD_TowelTransform.SetActive (true);
			//Towel animation
			CD_TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Towel_Cross1_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 125, flagging P_Towel_2_2 and selecting S_Towel2.
	/// </summary>
	public void Towel2_2(){
		if(PlayerPrefs.GetInt("Diamond")>=125){
			Analytics.CustomEvent("CarDenting_Shop_Towel2_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 125;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Towel_2_2", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Towel
			S_TowerPlayerPrefs.TowelCheck = true;
			PlayerPrefs.SetInt("S_Towel1", 0);
			PlayerPrefs.SetInt("S_Towel2", 1);
			PlayerPrefs.SetInt("S_Towel3", 0);
			PlayerPrefs.SetInt("S_Towel4", 0);
			PlayerPrefs.SetInt("S_Towel5", 0);
			PlayerPrefs.SetInt("S_Towel6", 0);
			Clickable5.SetActive (false);
			//Towel checkmark
			CD_TowelTransform.SetActive (true);
			//Towel animation
			CD_TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Towel_Cross1_1", 1.5f);
		}
		else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 140, the highest towel price. A balance of 140 succeeds and leaves 0.
	/// </summary>
	public void Towel2_3(){
		if(PlayerPrefs.GetInt("Diamond")>=140){
			Analytics.CustomEvent("CarDenting_Shop_Towel3_Unlocked", new Dictionary<string, object>());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 140;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Towel_2_3", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						//Towel
			S_TowerPlayerPrefs.TowelCheck = true;
			PlayerPrefs.SetInt("S_Towel1", 0);
			PlayerPrefs.SetInt("S_Towel2", 0);
			// S_Towel3 becomes the only selected towel.
			PlayerPrefs.SetInt("S_Towel3", 1);
			PlayerPrefs.SetInt("S_Towel4", 0);
			PlayerPrefs.SetInt("S_Towel5", 0);
			PlayerPrefs.SetInt("S_Towel6", 0);
			Clickable5.SetActive (false);
			//Towel checkmark
			CD_TowelTransform.SetActive (true);
			//Towel animation
			CD_TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			//pannel disable
			Invoke ("Towel_Cross1_1", 1.5f);
		}
		else{
			// As in every other purchase here, a failed towel purchase changes no saved value and
			// fires the same shared analytics event.
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			//not enough
			NotEnoughCredit.SetActive (true);
		}
	}
}
