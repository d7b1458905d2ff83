/*
 * Runs shop purchases paid from the "Diamond" PlayerPrefs balance: towel items 4–6, paints 2–6 and
 * paint designs 1–4. Each purchase checks the balance, subtracts the price and writes a one-hot
 * group of selection keys so that exactly one item in the group is 1. It then raises a static flag
 * read by other classes, shows the SP_Anim effect and plays PannelOut unless key "B" is 1. Finally
 * it starts a "PannelDown" animation and schedules a closing method by name with Invoke after 1.5
 * seconds. A short balance opens NotEnoughCredit for towels and paints, while designs do nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour {

	/// <summary>
	/// Price is 155 Diamonds, and the check is inclusive. A balance of 200 leaves 45, and a balance
	/// of exactly 155 passes and leaves 0.
	/// </summary>
	public void Towel2_4(){
		if (PlayerPrefs.GetInt ("Diamond") >= 155) {
			Analytics.CustomEvent ("CarDenting_Shop_Towel4_Unlocked", new Dictionary<string, object> ());
			// The balance is read a second time rather than reused from the check, so the write
			// below is always the checked value minus the price.
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 155;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			// Marks towel 2_4 as owned. Later purchases never clear this key, so ownership
			// persists even when another towel is selected.
			PlayerPrefs.SetInt ("P_Towel_2_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			// The sound plays for any stored "B" value except 1. That includes a missing key,
			// which GetInt reads as 0.
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			// The static flag is set before the S_Towel keys are written. Anything polling it sees
			// the new selection within the same call, before the next frame.
			S_TowerPlayerPrefs.TowelCheck = true;
			// The six S_Towel keys form a one-hot set. Only S_Towel4 ends up as 1, replacing
			// whatever towel was selected before.
			PlayerPrefs.SetInt ("S_Towel1", 0);
			PlayerPrefs.SetInt ("S_Towel2", 0);
			PlayerPrefs.SetInt ("S_Towel3", 0);
			PlayerPrefs.SetInt ("S_Towel4", 1);
			PlayerPrefs.SetInt ("S_Towel5", 0);
			PlayerPrefs.SetInt ("S_Towel6", 0);
			Clickable5.SetActive (false);
			CD_TowelTransform.SetActive (true);
			CD_TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			// Invoke finds Towel_Cross1_1 by its string name, so renaming that method silently
			// stops the panel from closing. The 1.5 s delay lets "PannelDown" play before the
			// panel is hidden.
			Invoke ("Towel_Cross1_1", 1.5f);
		} else {
			// On a short balance nothing is deducted or saved. Only the particle background and
			// the credit panel are shown.
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same flow as Towel2_4 with a price of 165, recording P_Towel_2_5 and making S_Towel5 the
	/// only selected towel. A balance of 165 passes and leaves 0.
	/// </summary>
	public void Towel2_5(){
		if (PlayerPrefs.GetInt ("Diamond") >= 165) {
			Analytics.CustomEvent ("CarDenting_Shop_Towel5_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 165;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Towel_2_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			S_TowerPlayerPrefs.TowelCheck = true;
			PlayerPrefs.SetInt ("S_Towel1", 0);
			PlayerPrefs.SetInt ("S_Towel2", 0);
			PlayerPrefs.SetInt ("S_Towel3", 0);
			PlayerPrefs.SetInt ("S_Towel4", 0);
			PlayerPrefs.SetInt ("S_Towel5", 1);
			PlayerPrefs.SetInt ("S_Towel6", 0);
			Clickable5.SetActive (false);
			CD_TowelTransform.SetActive (true);
			CD_TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Towel_Cross1_1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same flow with a price of 195, recording P_Towel_2_6 and selecting S_Towel6. A balance of
	/// 194 falls to the not-enough-credit branch.
	/// </summary>
	public void Towel2_6(){
		if (PlayerPrefs.GetInt ("Diamond") >= 195) {
			Analytics.CustomEvent ("CarDenting_Shop_Towel6_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 195;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Towel_2_6", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			S_TowerPlayerPrefs.TowelCheck = true;
			PlayerPrefs.SetInt ("S_Towel1", 0);
			PlayerPrefs.SetInt ("S_Towel2", 0);
			PlayerPrefs.SetInt ("S_Towel3", 0);
			PlayerPrefs.SetInt ("S_Towel4", 0);
			PlayerPrefs.SetInt ("S_Towel5", 0);
			PlayerPrefs.SetInt ("S_Towel6", 1);
			Clickable5.SetActive (false);
			CD_TowelTransform.SetActive (true);
			CD_TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Towel_Cross1_1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Runs 1.5 s after any towel purchase. It hides the towel panel and the SP_Anim effect that
	/// the purchase switched on. Clickable5 was already disabled during the purchase, so hiding it
	/// again changes nothing in that path.
	/// </summary>
	void Towel_Cross1_1(){
		CD_TowelPannel.SetActive (false);
		SP_Anim.SetActive (false);
		Clickable5.SetActive (false);
	}

	/// <summary>
	/// Price is 45 Diamonds, inclusive. Unlike towels, a paint purchase also bumps a per-paint
	/// counter, clears any design layer, and writes two parallel one-hot sets, Paint and F_Paint.
	/// </summary>
	public void Paint2(){
		if (PlayerPrefs.GetInt ("Diamond") >= 45) {
			Analytics.CustomEvent ("PaintShop_Paint2_Unlocked", new Dictionary<string, object> ());
			// GetInt returns 0 for a missing key, so the first purchase stores 1 and each repeat
			// purchase adds one more.
			PlayerPrefs.SetInt ("C_Paint2", PlayerPrefs.GetInt ("C_Paint2") + 1);
			PaintCounter.Check_Paint_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 45;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Paint_2", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			// Buying a plain paint hides the design layers that Paint_Design methods switch on, so
			// a design and a paint are not shown together.
			Car_Paint_DesignLayers.SetActive (false);
			// Paint_SelectButton, P_DSelect and P_DNotSelected are indexed 0–5, so each needs at
			// least six elements or this throws. Index 1 stands for Paint2.
			Paint_SelectButton [0].SetActive (false);
			Paint_SelectButton [1].SetActive (true);
			Paint_SelectButton [2].SetActive (false);
			Paint_SelectButton [3].SetActive (false);
			Paint_SelectButton [4].SetActive (false);
			Paint_SelectButton [5].SetActive (false);
			P_DSelect [0].SetActive (false);
			P_DSelect [1].SetActive (true);
			P_DSelect [2].SetActive (false);
			P_DSelect [3].SetActive (false);
			P_DSelect [4].SetActive (false);
			P_DSelect [5].SetActive (false);
			// P_DNotSelected is kept as the exact inverse of P_DSelect: every slot is on except
			// the bought paint's slot.
			P_DNotSelected [0].SetActive (true);
			P_DNotSelected [1].SetActive (false);
			P_DNotSelected [2].SetActive (true);
			P_DNotSelected [3].SetActive (true);
			P_DNotSelected [4].SetActive (true);
			P_DNotSelected [5].SetActive (true);
			// Only reset button 0 is enabled, for every paint purchase.
			Paint_Reset_Buttons [0].SetActive (true);
			Paint_PlayerPrefs.Paint_Check = true;
			Clickable6.SetActive (true);

			// Paint1–Paint6 are one-hot, with only Paint2 at 1. Paint_PlayerPrefs.Paint_Check was
			// raised just above for this set.
			PlayerPrefs.SetInt ("Paint1", 0);
			PlayerPrefs.SetInt ("Paint2", 1);
			PlayerPrefs.SetInt ("Paint3", 0);
			PlayerPrefs.SetInt ("Paint4", 0);
			PlayerPrefs.SetInt ("Paint5", 0);
			PlayerPrefs.SetInt ("Paint6", 0);

			Fueling_Paint_PPF.Paint_Check = true;

			// F_Paint keys mirror the Paint keys exactly. Fueling_Paint_PPF.Paint_Check signals
			// that this second set changed.
			PlayerPrefs.SetInt ("F_Paint1", 0);
			PlayerPrefs.SetInt ("F_Paint2", 1);
			PlayerPrefs.SetInt ("F_Paint3", 0);
			PlayerPrefs.SetInt ("F_Paint4", 0);
			PlayerPrefs.SetInt ("F_Paint5", 0);
			PlayerPrefs.SetInt ("F_Paint6", 0);

			PaintTransform.SetActive (true);
			PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
			// Paint_Pannel is invoked by string name after 1.5 s to close the paint panel once
			// "PannelDown" has played.
			Invoke ("Paint_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price is 65. Same steps as Paint2 with index 2 selected, though the sound is played after
	/// the array updates here. Both steps run in the same frame, so the order does not change what
	/// the player sees.
	/// </summary>
	public void Paint3(){
		if (PlayerPrefs.GetInt ("Diamond") >= 65) {
			Analytics.CustomEvent ("PaintShop_Paint3_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Paint3", PlayerPrefs.GetInt ("C_Paint3") + 1);
			PaintCounter.Check_Paint_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 65;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Paint_3", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			Paint_SelectButton [0].SetActive (false);
			Paint_SelectButton [1].SetActive (false);
			Paint_SelectButton [2].SetActive (true);
			Paint_SelectButton [3].SetActive (false);
			Paint_SelectButton [4].SetActive (false);
			Paint_SelectButton [5].SetActive (false);
			// Design layers are hidden here as well, just after the select buttons rather than
			// before them.
			Car_Paint_DesignLayers.SetActive (false);
			P_DSelect [0].SetActive (false);
			P_DSelect [1].SetActive (false);
			P_DSelect [2].SetActive (true);
			P_DSelect [3].SetActive (false);
			P_DSelect [4].SetActive (false);
			P_DSelect [5].SetActive (false);
			P_DNotSelected [0].SetActive (true);
			P_DNotSelected [1].SetActive (true);
			P_DNotSelected [2].SetActive (false);
			P_DNotSelected [3].SetActive (true);
			P_DNotSelected [4].SetActive (true);
			P_DNotSelected [5].SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			Paint_Reset_Buttons [0].SetActive (true);
			Paint_PlayerPrefs.Paint_Check = true;
			Clickable6.SetActive (true);

			PlayerPrefs.SetInt ("Paint1", 0);
			PlayerPrefs.SetInt ("Paint2", 0);
			PlayerPrefs.SetInt ("Paint3", 1);
			PlayerPrefs.SetInt ("Paint4", 0);
			PlayerPrefs.SetInt ("Paint5", 0);
			PlayerPrefs.SetInt ("Paint6", 0);

			Fueling_Paint_PPF.Paint_Check = true;

			PlayerPrefs.SetInt ("F_Paint1", 0);
			PlayerPrefs.SetInt ("F_Paint2", 0);
			PlayerPrefs.SetInt ("F_Paint3", 1);
			PlayerPrefs.SetInt ("F_Paint4", 0);
			PlayerPrefs.SetInt ("F_Paint5", 0);
			PlayerPrefs.SetInt ("F_Paint6", 0);

			PaintTransform.SetActive (true);
			PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Paint_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price is 95, with index 3 selected. A balance of 100 leaves 5.
	/// </summary>
	public void Paint4(){
		if (PlayerPrefs.GetInt ("Diamond") >= 95) {
			Analytics.CustomEvent ("PaintShop_Paint4_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Paint4", PlayerPrefs.GetInt ("C_Paint4") + 1);
			PaintCounter.Check_Paint_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 95;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			Car_Paint_DesignLayers.SetActive (false);
			Paint_SelectButton [0].SetActive (false);
			Paint_SelectButton [1].SetActive (false);
			Paint_SelectButton [2].SetActive (false);
			Paint_SelectButton [3].SetActive (true);
			Paint_SelectButton [4].SetActive (false);
			Paint_SelectButton [5].SetActive (false);
			P_DSelect [0].SetActive (false);
			P_DSelect [1].SetActive (false);
			P_DSelect [2].SetActive (false);
			P_DSelect [3].SetActive (true);
			P_DSelect [4].SetActive (false);
			P_DSelect [5].SetActive (false);
			P_DNotSelected [0].SetActive (true);
			P_DNotSelected [1].SetActive (true);
			P_DNotSelected [2].SetActive (true);
			P_DNotSelected [3].SetActive (false);
			P_DNotSelected [4].SetActive (true);
			P_DNotSelected [5].SetActive (true);
			// The ownership key is written after the UI arrays in this method. Every step still
			// runs before control returns.
			PlayerPrefs.SetInt ("P_Paint_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			Paint_Reset_Buttons [0].SetActive (true);
			Paint_PlayerPrefs.Paint_Check = true;
			Clickable6.SetActive (true);

			PlayerPrefs.SetInt ("Paint1", 0);
			PlayerPrefs.SetInt ("Paint2", 0);
			PlayerPrefs.SetInt ("Paint3", 0);
			PlayerPrefs.SetInt ("Paint4", 1);
			PlayerPrefs.SetInt ("Paint5", 0);
			PlayerPrefs.SetInt ("Paint6", 0);

			Fueling_Paint_PPF.Paint_Check = true;

			PlayerPrefs.SetInt ("F_Paint1", 0);
			PlayerPrefs.SetInt ("F_Paint2", 0);
			PlayerPrefs.SetInt ("F_Paint3", 0);
			PlayerPrefs.SetInt ("F_Paint4", 1);
			PlayerPrefs.SetInt ("F_Paint5", 0);
			PlayerPrefs.SetInt ("F_Paint6", 0);

			PaintTransform.SetActive (true);
			PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Paint_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price is 145, with index 4 selected and Paint5 and F_Paint5 set to 1.
	/// </summary>
	public void Paint5(){
		if (PlayerPrefs.GetInt ("Diamond") >= 145) {
			Analytics.CustomEvent ("PaintShop_Paint5_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Paint5", PlayerPrefs.GetInt ("C_Paint5") + 1);
			PaintCounter.Check_Paint_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 145;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			Car_Paint_DesignLayers.SetActive (false);
			Paint_SelectButton [0].SetActive (false);
			Paint_SelectButton [1].SetActive (false);
			Paint_SelectButton [2].SetActive (false);
			Paint_SelectButton [3].SetActive (false);
			Paint_SelectButton [4].SetActive (true);
			Paint_SelectButton [5].SetActive (false);
			P_DSelect [0].SetActive (false);
			P_DSelect [1].SetActive (false);
			P_DSelect [2].SetActive (false);
			P_DSelect [3].SetActive (false);
			P_DSelect [4].SetActive (true);
			P_DSelect [5].SetActive (false);
			P_DNotSelected [0].SetActive (true);
			P_DNotSelected [1].SetActive (true);
			P_DNotSelected [2].SetActive (true);
			P_DNotSelected [3].SetActive (true);
			P_DNotSelected [4].SetActive (false);
			P_DNotSelected [5].SetActive (true);
			PlayerPrefs.SetInt ("P_Paint_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			Paint_Reset_Buttons [0].SetActive (true);
			Paint_PlayerPrefs.Paint_Check = true;
			Clickable6.SetActive (true);

			PlayerPrefs.SetInt ("Paint1", 0);
			PlayerPrefs.SetInt ("Paint2", 0);
			PlayerPrefs.SetInt ("Paint3", 0);
			PlayerPrefs.SetInt ("Paint4", 0);
			PlayerPrefs.SetInt ("Paint5", 1);
			PlayerPrefs.SetInt ("Paint6", 0);

			Fueling_Paint_PPF.Paint_Check = true;

			PlayerPrefs.SetInt ("F_Paint1", 0);
			PlayerPrefs.SetInt ("F_Paint2", 0);
			PlayerPrefs.SetInt ("F_Paint3", 0);
			PlayerPrefs.SetInt ("F_Paint4", 0);
			PlayerPrefs.SetInt ("F_Paint5", 1);
			PlayerPrefs.SetInt ("F_Paint6", 0);

			PaintTransform.SetActive (true);
			PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Paint_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price is 190, with index 5 selected. This is the last slot, so the arrays must hold six
	/// elements.
	/// </summary>
	public void Paint6(){
		if (PlayerPrefs.GetInt ("Diamond") >= 190) {
			Analytics.CustomEvent ("PaintShop_Paint6_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Paint6", PlayerPrefs.GetInt ("C_Paint6") + 1);
			PaintCounter.Check_Paint_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 190;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			Car_Paint_DesignLayers.SetActive (false);
			Paint_SelectButton [0].SetActive (false);
			Paint_SelectButton [1].SetActive (false);
			Paint_SelectButton [2].SetActive (false);
			Paint_SelectButton [3].SetActive (false);
			Paint_SelectButton [4].SetActive (false);
			Paint_SelectButton [5].SetActive (true);
			P_DSelect [0].SetActive (false);
			P_DSelect [1].SetActive (false);
			P_DSelect [2].SetActive (false);
			P_DSelect [3].SetActive (false);
			P_DSelect [4].SetActive (false);
			P_DSelect [5].SetActive (true);
			P_DNotSelected [0].SetActive (true);
			P_DNotSelected [1].SetActive (true);
			P_DNotSelected [2].SetActive (true);
			P_DNotSelected [3].SetActive (true);
			P_DNotSelected [4].SetActive (true);
			P_DNotSelected [5].SetActive (false);
			PlayerPrefs.SetInt ("P_Paint_6", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			Paint_Reset_Buttons [0].SetActive (true);
			Paint_PlayerPrefs.Paint_Check = true;
			Clickable6.SetActive (true);

			PlayerPrefs.SetInt ("Paint1", 0);
			PlayerPrefs.SetInt ("Paint2", 0);
			PlayerPrefs.SetInt ("Paint3", 0);
			PlayerPrefs.SetInt ("Paint4", 0);
			PlayerPrefs.SetInt ("Paint5", 0);
			PlayerPrefs.SetInt ("Paint6", 1);

			Fueling_Paint_PPF.Paint_Check = true;

			PlayerPrefs.SetInt ("F_Paint1", 0);
			PlayerPrefs.SetInt ("F_Paint2", 0);
			PlayerPrefs.SetInt ("F_Paint3", 0);
			PlayerPrefs.SetInt ("F_Paint4", 0);
			PlayerPrefs.SetInt ("F_Paint5", 0);
			PlayerPrefs.SetInt ("F_Paint6", 1);
			// The panel is shown and closed on the same 1.5 s schedule as the other paint
			// purchases.
			PaintTransform.SetActive (true);
			PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Paint_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Runs 1.5 s after any paint purchase. It hides the paint panel, the Clickable6 blocker and
	/// the SP_Anim effect that the purchase turned on.
	/// </summary>
	void Paint_Pannel(){
		PaintPannel.SetActive (false);
		Clickable6.SetActive (false);
		SP_Anim.SetActive (false);
	}

	/// <summary>
	/// Price is 80, but the check is strict. A balance of exactly 80 is refused and 81 leaves 1.
	/// There is no else branch, so a short balance gives no feedback and changes nothing.
	/// </summary>
	public void Paint_Design1(){
		if (PlayerPrefs.GetInt ("Diamond") > 80) {
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 80;
			PlayerPrefs.SetInt ("Diamond", Diamond);

			Analytics.CustomEvent ("Paint_Design1_Select", new Dictionary<string, object> ());
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			// Paint_G and the design layers are switched on, which is the reverse of paint
			// purchases hiding the layers.
			Paint_G.SetActive (true);
			Car_Paint_DesignLayers.SetActive (true);
			// Car_Paint_Design_PlayerPref.Paint_Designs is the static flag that tells the design
			// class to re-read the Paint_Design keys.
			Car_Paint_Design_PlayerPref.Paint_Designs = true;
			PlayerPrefs.SetInt ("Paint_Design1", 1);
			Paint_Design_Reset_Buttons.SetActive (true);
			PlayerPrefs.SetInt ("Paint_Design1", 1);
			// Paint_Design1–Paint_Design6 are one-hot, leaving only design 1 at 1.
			PlayerPrefs.SetInt ("Paint_Design2", 0);
			PlayerPrefs.SetInt ("Paint_Design3", 0);
			PlayerPrefs.SetInt ("Paint_Design4", 0);
			PlayerPrefs.SetInt ("Paint_Design5", 0);
			PlayerPrefs.SetInt ("Paint_Design6", 0);
			Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");
			// Paint_Design_Pannel is scheduled by string name after 1.5 s, so its name must stay
			// exactly as written here.
			Invoke ("Paint_Design_Pannel", 1.5f);
		}
	}
	/// <summary>
	/// Price is 110 with a strict check, so 111 is the lowest balance accepted. It selects
	/// Paint_Design2.
	/// </summary>
	public void Paint_Design2(){
		if (PlayerPrefs.GetInt ("Diamond") > 110) {
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 110;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			Car_Paint_DesignLayers.SetActive (true);
			Analytics.CustomEvent ("Paint_Design2_Select", new Dictionary<string, object> ());
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			Paint_G.SetActive (true);
			Car_Paint_Design_PlayerPref.Paint_Designs = true;
			PlayerPrefs.SetInt ("Paint_Design2", 1);
			Paint_Design_Reset_Buttons.SetActive (true);
			PlayerPrefs.SetInt ("Paint_Design1", 0);
			PlayerPrefs.SetInt ("Paint_Design2", 1);
			PlayerPrefs.SetInt ("Paint_Design3", 0);
			PlayerPrefs.SetInt ("Paint_Design4", 0);
			PlayerPrefs.SetInt ("Paint_Design5", 0);
			PlayerPrefs.SetInt ("Paint_Design6", 0);
			Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Paint_Design_Pannel", 1.5f);
		}
	}
	/// <summary>
	/// Price is 130 with a strict check. A balance of 200 leaves 70, and Paint_Design3 becomes the
	/// only selected design.
	/// </summary>
	public void Paint_Design3(){
		if (PlayerPrefs.GetInt ("Diamond") > 130) {
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 130;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			Car_Paint_DesignLayers.SetActive (true);
			Analytics.CustomEvent ("Paint_Design3_Select", new Dictionary<string, object> ());
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			Paint_G.SetActive (true);
			Car_Paint_Design_PlayerPref.Paint_Designs = true;
			PlayerPrefs.SetInt ("Paint_Design3", 1);
			Paint_Design_Reset_Buttons.SetActive (true);
			PlayerPrefs.SetInt ("Paint_Design1", 0);
			PlayerPrefs.SetInt ("Paint_Design2", 0);
			PlayerPrefs.SetInt ("Paint_Design3", 1);
			PlayerPrefs.SetInt ("Paint_Design4", 0);
			PlayerPrefs.SetInt ("Paint_Design5", 0);
			PlayerPrefs.SetInt ("Paint_Design6", 0);
			Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Paint_Design_Pannel", 1.5f);
		}
	}
	/// <summary>
	/// Price is 155 with a strict check. A balance of exactly 155 is refused here, even though
	/// Towel2_4 at the same price accepts it.
	/// </summary>
	public void Paint_Design4(){
		if (PlayerPrefs.GetInt ("Diamond") > 155) {
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond -= 155;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			Car_Paint_DesignLayers.SetActive (true);
			Analytics.CustomEvent ("Paint_Design4_Select", new Dictionary<string, object> ());
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut,transform.position);
			}
			Paint_G.SetActive (true);
			Car_Paint_Design_PlayerPref.Paint_Designs = true;
			PlayerPrefs.SetInt ("Paint_Design4", 1);
			Paint_Design_Reset_Buttons.SetActive (true);
			PlayerPrefs.SetInt ("Paint_Design1", 0);
			PlayerPrefs.SetInt ("Paint_Design2", 0);
			PlayerPrefs.SetInt ("Paint_Design3", 0);
			PlayerPrefs.SetInt ("Paint_Design4", 1);
			PlayerPrefs.SetInt ("Paint_Design5", 0);
			PlayerPrefs.SetInt ("Paint_Design6", 0);
			Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Paint_Design_Pannel", 1.5f);
		}
	}
}
