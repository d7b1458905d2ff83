/*
 * Sells tyre-shop items for the Diamond balance kept in PlayerPrefs, and records which items the
 * player owns and which one is selected. Each public purchase method checks the balance against a
 * fixed price, then deducts it and writes an ownership key plus a one-hot set of selection keys.
 * It then raises CheckUnLocked so the lock overlays are redrawn, plays the panel-down animation
 * and sound, and uses Invoke to schedule a closing method 1.5 seconds later. When the balance is
 * too low, it only logs an analytics event and shows the not-enough-credit panel with its
 * background particle, leaving saved state untouched.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour {

	/// <summary>
	/// This static is shared by every instance and survives scene loads for the life of the app. It
	/// is set true in Start and again on each successful purchase. Update (Unlocked_Items.LockOverlays.cs)
	/// sets it false once it has refreshed the lock overlays: the first instance whose Update sees
	/// it true runs the pass and clears it, so any instance updating after that sees false.
	/// </summary>
	public static bool CheckUnLocked;

	// Use this for initialization
	void Start () {
		// Start runs before an instance's first Update, so every scene that loads one of these
		// objects forces one overlay refresh even when nothing has been bought.
		CheckUnLocked = true;
	}

	//Screws
	public GameObject WheelGPannel1;
	/// <summary>
	/// Switched on together with NotEnoughCredit whenever a purchase is refused for lack of
	/// Diamonds.
	/// </summary>
	public GameObject BG_Particle;
	/// <summary>
	/// Switched on by every purchase method; for screws, Screw_Cross1 switches it off again 1.5
	/// seconds later.
	/// </summary>
	public GameObject SP_Anim;

	public GameObject WheelG;

	/// <summary>
	/// Wheel purchases hide element 0 and show element 2, so at least three entries must be
	/// assigned.
	/// </summary>
	public GameObject[] TyreDamage;
	/// <summary>
	/// Played at this object's position after a purchase unless the "B" PlayerPrefs key equals 1.
	/// </summary>
	public AudioClip PannelOut;

	public GameObject[] Screw_Unlocked;
	public GameObject[] Wheel_Unlocked1;
	public GameObject[] Wheel_Unlocked2;
	public GameObject[] Inflator_Unlocked;

	/// <summary>
	/// Activated by every screw purchase; Screw_Cross1 does not deactivate it.
	/// </summary>
	public GameObject Screw;

	public GameObject ScrewPannelAnim;
	public GameObject ScrewPannel;

	/// <summary>
	/// Hidden by Screw_Cross1 once a screw purchase has run its 1.5 second delay.
	/// </summary>
	public GameObject Clickable;

	/// <summary>
	/// The wheel purchases index WheelSelected, WheelUNSelected and both Blast arrays from 0 to 5,
	/// one slot per wheel, so each array needs at least six elements. For wheel N, slot N-1 is on
	/// in WheelSelected and in both Blast arrays and off in WheelUNSelected, and every other slot
	/// is the reverse.
	/// </summary>
	public GameObject[] WheelSelected;
	public GameObject[] WheelUNSelected;
	public GameObject[] Blast_WheelSelected1;
	public GameObject[] Blast_WheelSelected2;

	public GameObject WheelPannelAnim;
	public GameObject WheelPannel;

	public  GameObject WheelDummy;
	public  GameObject WheelNew;

	public GameObject Hand2;
	public GameObject WheelButton2Display;



	//Wheel2

	public GameObject WheelDummy_2;
	public GameObject WheelNew_2;

	public GameObject Arrow1;
	public GameObject PointL2;

	public GameObject WheelPannelAnim_2;

	public GameObject ScrewPannelGrey;

	public GameObject G;

	public GameObject WheelPannel_2;

	//Buld Lock and unlock

	public GameObject InflatorPannelAnim;
	public GameObject InflatorPannel;

	public GameObject InflatorTransform;

	public GameObject[] Screw_Small_Unlocked;
	public GameObject[] Bulb_Unlocked1;
	public GameObject[] Bulb_Unlocked2;

	public GameObject ScrewArrow;

	public GameObject Screw_2;

	public GameObject ScrewPannelAnim2;

	public GameObject Clickable2;

	public GameObject[] NotSelected;
	public GameObject[] Selected;

	public GameObject BulbPannelAnim;
	public GameObject BulbPannel;

	public GameObject BulbPannelAnim_2;
	public GameObject BulbPannel_2;

	public GameObject Button_L;

	public GameObject BulbButton_2;

	public GameObject B_Arrow1;

	public GameObject ScrewArrow_Repeat;

	public GameObject ScrewRight1;
	public GameObject ScrewRight2;

	public GameObject ScrewRightD1;
	public GameObject ScrewRightD2;

	public GameObject ScrewLeftD1;
	public GameObject ScrewLeftD2;

	public GameObject ScrewLeft1;
	public GameObject ScrewLeft2;

	public GameObject CarFront1;
	public GameObject CarFront2;

	public GameObject CarFront1Nut;

	public GameObject B_Hand2;

	public GameObject ScrewPannel2;
	public GameObject B_Screw;

	public GameObject B_ScrewPannelGrey;

	public GameObject B_G;

	//Screwdriver2

	public GameObject SprayLevel;
	public Image SprayBarMove;

	public GameObject[] Spray_Unlocked;
	public GameObject[] Wrench_Unlocked;
	public GameObject[] Weld_Unlocked;
	public GameObject[] Hammer_Unlocked;
	public GameObject[] Brush_Unlocked;

	public GameObject SprayTransform;

	public GameObject Brush_Arrow1;

	public GameObject SprayPannel;
	public GameObject SprayAnim;

	public GameObject WrenchTransform;
	public GameObject WrenchArrow1;
	public GameObject WrenchPannel;

	public GameObject WrenchAnim;

	public GameObject WeldTransform;
	public GameObject WeldArrow1;
	public GameObject WeldPannel;
	public GameObject WeldAnim;

	public GameObject HammerTransform;
	public GameObject HammerArrow1;
	public GameObject HammerPannel;
	public GameObject HammerAnim;

	public GameObject BrushTransform;
	public GameObject BrushArrow1;
	public GameObject BrushArrowActive;
	public GameObject BrushPannel;
	public GameObject BrushAnim;

	public GameObject Clickable3;

	public GameObject[] Flush_Unlocked;
	public GameObject[] Sponge_Unlocked;
	public GameObject[] SpongeBig_Unlocked;
	public GameObject[] Dryer_Unlocked;
	public GameObject[] Towel_Unlocked;

	public GameObject FlushTransform;

	public GameObject FlushPannel;
	public GameObject FlushPannelAnim;

	public GameObject CarWaterLayer;


	public GameObject SpongTransform;
	public GameObject SpongPannel;
	public GameObject SpongPannelAnim;

	public GameObject SpongActive_Bubbles;
	public GameObject Big_Sponge;
	public GameObject Big_Sponge_Hand;
	public GameObject Big_Sponge_Press;
	public GameObject Big_SpongPannel;
	public GameObject Big_SpongPannelAnim;

	public GameObject DryerTransform;
	public GameObject DryerPannel;
	public GameObject DryerPannelAnim;

	public GameObject TowelTransform;
	public GameObject TowelPannel;
	public GameObject TowelPannelAnim;

	public GameObject Clickable4;

	public GameObject[] Hammer2_Unlocked;
	public GameObject[] Brush2_Unlocked;
	public GameObject[] Weld2_Unlocked;
	public GameObject[] Towel2_Unlocked;

	public GameObject CD_HammerTransform;
	public GameObject CD_HammerArrow1;
	public GameObject CD_HammerPannel;
	public GameObject CD_HammerAnim;

	public GameObject CD_BrushTransform;
	public GameObject CD_BrushArrow1;
	public GameObject CD_BrushPannel;
	public GameObject CD_BrushAnim;

	public GameObject CD_WeldTransform;
	public GameObject CD_WeldArrow1;
	public GameObject CD_WeldPannel;
	public GameObject CD_WeldAnim;

	public GameObject CD_TowelTransform;
	public GameObject CD_TowelPannel;
	public GameObject CD_TowelPannelAnim;

//Paint
	public GameObject Clickable5;

	public GameObject Car_Paint_DesignLayers;
	public GameObject[] P_DSelect;
	public GameObject[] P_DNotSelected;

	public GameObject[] Paint_Reset_Buttons;

	public GameObject[] Paint_Unlocked;
	public GameObject[] Paint_Design_Unlocked;
	public GameObject[] Rims_Unlocked;
	public GameObject[] Stickers_Unlocked;
	public GameObject[] Glass_Unlocked;
	public GameObject[] Spoilers_Unlocked;

	public GameObject[] Paint_SelectButton;

	public GameObject Paint_G;

	public GameObject PaintTransform;

	public GameObject PaintPannel;
	public GameObject PaintAnim;

	public GameObject Paint_Design_Reset_Buttons;

//Rims
	public GameObject Rims_W;
	public GameObject Paint_Design;
	public GameObject Paint_DesignAnim;

	public GameObject RimsPannel;
	public GameObject RimsAnim;
	public GameObject Rims_Grey_P;
	public GameObject Rims_Green;

	//Stickers
	public GameObject StickersPannel;
	public GameObject StickersAnim;
	public GameObject Stickers_Grey_P;
	public GameObject Stickers_White;

	public GameObject Stickers_Grey_Pf;
	public GameObject Stickers_Green;

	//Spoiler

	public GameObject SpoilerPannel;
	public GameObject SpoilerAnim;
	public GameObject Spoiler_Grey_P;
	public GameObject Spoiler_White;

	public GameObject Spoiler_Grey_Pf;
	public GameObject Spoiler_Green;

	//Glass

	public GameObject GlassPannel;
	public GameObject GlassAnim;
	public GameObject Glass_Grey_P;
	public GameObject Glass_White;

	public GameObject Glass_Grey_Pf;
	public GameObject Glass_Green;

//Fuel

	public GameObject Clickable6;

	public GameObject Show_Object;
	public GameObject Characters;
	public GameObject End_Characters;
	public GameObject MainButton;
	public GameObject Score;
	public GameObject Show_Objects;
	public GameObject Stars;
	public GameObject Agree_Pannel;

	public GameObject[] Bottle_Unlocked;
	public GameObject[] FuelFilling_Unlocked;

	public GameObject BottleTransform;

	public GameObject BottlePannel;
	public GameObject BottleAnim;

	public GameObject FuelFillerTransform;

	public GameObject FuelFillerPannel;
	public GameObject FuelFillerAnim;

	public GameObject Clickable7;

	/// <summary>
	/// Shown whenever the balance is below the price of the item being bought.
	/// </summary>
	public GameObject NotEnoughCredit;

	/// <summary>
	/// Buys screw 1 for 25 Diamonds. With a balance of 30 the check passes and 5 is stored; with 20
	/// nothing is deducted and the credit panel appears instead.
	/// </summary>
	public void Screw1() {
		// GetInt returns 0 for a missing "Diamond" key, so a player with no stored balance fails
		// every price check here.
		if (PlayerPrefs.GetInt ("Diamond") >= 25) {
			Analytics.CustomEvent ("TyreShop_Screw1_Unlocked", new Dictionary<string, object> ());

			int Diamond;
			// The key is read again and written back in the same call, so the stored balance drops
			// by exactly the price checked above.
			Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 25;
			PlayerPrefs.SetInt ("Diamond",Diamond);

			// P_Screw_1 records ownership and is never set back to 0 in this file, unlike the
			// Screw1 to Screw6 selection keys below.
			PlayerPrefs.SetInt("P_Screw_1",1);
			// Raised so the next Update redraws the overlays with this item shown as unlocked.
			CheckUnLocked=true;
			ScrewPannelAnim.GetComponent<Animation> ().Play("PannelDown");
			SP_Anim.SetActive(true);
			// Static flag on ScrewPlayerPref, raised on every screw purchase and not cleared in
			// this file.
			ScrewPlayerPref.ScrewCheck = true;

			// The selection keys are one-hot: all six are written on each purchase, so only the
			// screw just bought stays at 1 and any earlier choice is replaced.
			PlayerPrefs.SetInt ("Screw1", 1);
			PlayerPrefs.SetInt ("Screw2", 0);
			PlayerPrefs.SetInt ("Screw3", 0);
			PlayerPrefs.SetInt ("Screw4", 0);
			PlayerPrefs.SetInt ("Screw5", 0);
			PlayerPrefs.SetInt ("Screw6", 0);

			Screw.SetActive(true);

			// A missing "B" key reads as 0, so the sound plays by default.
			if(PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}

			// Invoke finds the method by its name string, so renaming Screw_Cross1 without
			// updating this string would stop the panel from closing. The 1.5 second delay lets
			// PannelDown and SP_Anim play first.
			Invoke ("Screw_Cross1",1.5f);
		} else {
			// Refused purchase: only the UI and analytics change, and no PlayerPrefs key is
			// written.
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive(true);
		}
	}

	/// <summary>
	/// Same flow as Screw1 at a price of 45 Diamonds. The sound is played before the selection keys
	/// are written rather than after, which makes no difference because both happen within one
	/// call.
	/// </summary>
	public void Screw2() {
		if (PlayerPrefs.GetInt ("Diamond") >= 45) {
			Analytics.CustomEvent ("TyreShop_Screw2_Unlocked", new Dictionary<string, object> ());

			int Diamond;
			Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 45;
			PlayerPrefs.SetInt ("Diamond",Diamond);

			PlayerPrefs.SetInt("P_Screw_2",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			ScrewPannelAnim.GetComponent<Animation> ().Play("PannelDown");
			ScrewPlayerPref.ScrewCheck = true;	

			if(PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}

			PlayerPrefs.SetInt ("Screw1", 0);
			PlayerPrefs.SetInt ("Screw2", 1);
			PlayerPrefs.SetInt ("Screw3", 0);
			PlayerPrefs.SetInt ("Screw4", 0);
			PlayerPrefs.SetInt ("Screw5", 0);
			PlayerPrefs.SetInt ("Screw6", 0);

			Screw.SetActive(true);

			Invoke ("Screw_Cross1",1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive(true);
		}
	}

	/// <summary>
	/// Screw 3 costs 65 Diamonds; a balance of exactly 65 passes the &gt;= check and leaves 0.
	/// </summary>
	public void Screw3() {
		if (PlayerPrefs.GetInt ("Diamond") >= 65) {
			Analytics.CustomEvent ("TyreShop_Screw3_Unlocked", new Dictionary<string, object> ());

			int Diamond;
			Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 65;
			PlayerPrefs.SetInt ("Diamond",Diamond);

			PlayerPrefs.SetInt("P_Screw_3",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			ScrewPannelAnim.GetComponent<Animation> ().Play("PannelDown");
			ScrewPlayerPref.ScrewCheck = true;

			if(PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}

			PlayerPrefs.SetInt ("Screw1", 0);
			PlayerPrefs.SetInt ("Screw2", 0);
			PlayerPrefs.SetInt ("Screw3", 1);
			PlayerPrefs.SetInt ("Screw4", 0);
			PlayerPrefs.SetInt ("Screw5", 0);
			PlayerPrefs.SetInt ("Screw6", 0);

			Screw.SetActive(true);

			Invoke ("Screw_Cross1",1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive(true);
		}
	}

	/// <summary>
	/// Screw 4 costs 95 Diamonds; it sets P_Screw_4 and makes Screw4 the only selection key at 1.
	/// </summary>
	public void Screw4() {
		if (PlayerPrefs.GetInt ("Diamond") >= 95) {
			Analytics.CustomEvent ("TyreShop_Screw4_Unlocked", new Dictionary<string, object> ());


			int Diamond;
			Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 95;
			PlayerPrefs.SetInt ("Diamond",Diamond);

			PlayerPrefs.SetInt("P_Screw_4",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			ScrewPannelAnim.GetComponent<Animation> ().Play("PannelDown");
			ScrewPlayerPref.ScrewCheck = true;

			if(PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}

			PlayerPrefs.SetInt ("Screw1", 0);
			PlayerPrefs.SetInt ("Screw2", 0);
			PlayerPrefs.SetInt ("Screw3", 0);
			PlayerPrefs.SetInt ("Screw4", 1);
			PlayerPrefs.SetInt ("Screw5", 0);
			PlayerPrefs.SetInt ("Screw6", 0);

			Screw.SetActive(true);

			Invoke ("Screw_Cross1",1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive(true);
		}
	}


	/// <summary>
	/// Screw 5 costs 145 Diamonds; otherwise it is identical to the other screw purchases.
	/// </summary>
	public void Screw5() {
		if (PlayerPrefs.GetInt ("Diamond") >= 145) {
			Analytics.CustomEvent ("TyreShop_Screw5_Unlocked", new Dictionary<string, object> ());


			int Diamond;
			Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 145;
			PlayerPrefs.SetInt ("Diamond",Diamond);

			PlayerPrefs.SetInt("P_Screw_5",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			ScrewPannelAnim.GetComponent<Animation> ().Play("PannelDown");
			ScrewPlayerPref.ScrewCheck = true;

			if(PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}

			PlayerPrefs.SetInt ("Screw1", 0);
			PlayerPrefs.SetInt ("Screw2", 0);
			PlayerPrefs.SetInt ("Screw3", 0);
			PlayerPrefs.SetInt ("Screw4", 0);
			PlayerPrefs.SetInt ("Screw5", 1);
			PlayerPrefs.SetInt ("Screw6", 0);

			Screw.SetActive(true);

			Invoke ("Screw_Cross1",1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive(true);
		}
	}

	/// <summary>
	/// Screw 6 costs 190 Diamonds, the highest price here, so a balance of 189 is refused.
	/// </summary>
	public void Screw6() {
		if (PlayerPrefs.GetInt ("Diamond") >= 190) {
			Analytics.CustomEvent ("TyreShop_Screw6_Unlocked", new Dictionary<string, object> ());

			int Diamond;
			Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 190;
			PlayerPrefs.SetInt ("Diamond",Diamond);

			PlayerPrefs.SetInt("P_Screw_6",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			ScrewPannelAnim.GetComponent<Animation> ().Play("PannelDown");
			ScrewPlayerPref.ScrewCheck = true;

			if(PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			PlayerPrefs.SetInt ("Screw1", 0);
			PlayerPrefs.SetInt ("Screw2", 0);
			PlayerPrefs.SetInt ("Screw3", 0);
			PlayerPrefs.SetInt ("Screw4", 0);
			PlayerPrefs.SetInt ("Screw5", 0);
			PlayerPrefs.SetInt ("Screw6", 1);

			Screw.SetActive(true);

			Invoke ("Screw_Cross1",1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive(true);
		}
	}


	/// <summary>
	/// Shared closing step for all six screw purchases, run 1.5 seconds after each. It only
	/// deactivates objects, so a second call from a quick repeat purchase just sets the same
	/// objects inactive again.
	/// </summary>
	void Screw_Cross1()
	{
		SP_Anim.SetActive(false);
		Clickable.SetActive (false);
		ScrewPannel.SetActive(false);
	}




//Wheel1
	public void Wheel1() {

		// Buys wheel 1 for 45 Diamonds. Beyond what a screw purchase does, it swaps the tyre
		// damage visuals, shows the new wheel and Hand2, and updates four sets of selection
		// visuals before closing through WheelClosePannel.
		if (PlayerPrefs.GetInt ("Diamond") >= 45) {
			Analytics.CustomEvent ("TyreShop_1_Wheel1_Unlocked", new Dictionary<string, object> ());

			int Diamond;
			Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 45;
			PlayerPrefs.SetInt ("Diamond",Diamond);

			// Element 0 is turned off and element 2 on, while element 1 is left in whatever state
			// it was.
			TyreDamage [0].SetActive (false);
			TyreDamage [2].SetActive (true);

			PlayerPrefs.SetInt("P_Wheel_1",1);
			CheckUnLocked=true;
			// The dummy wheel is hidden and WheelNew takes its place, and Hand2 and
			// WheelButton2Display are switched on.
			WheelDummy.SetActive(false);
			WheelNew.SetActive(true);
			Hand2.SetActive(true);

			WheelButton2Display.SetActive(true);
			// Static flag on PlayerPrefsInflator, raised on every wheel purchase in the same way
			// ScrewCheck is raised for screws.
			PlayerPrefsInflator.InflatorCheck = true;

			if(PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}

			// One-hot like the screw keys: Wheel1 to Wheel6 are all written, and only the wheel
			// just bought is set to 1.
			PlayerPrefs.SetInt ("Wheel1", 1);
			PlayerPrefs.SetInt ("Wheel2", 0);
			PlayerPrefs.SetInt ("Wheel3", 0);
			PlayerPrefs.SetInt ("Wheel4", 0);
			PlayerPrefs.SetInt ("Wheel5", 0);
			PlayerPrefs.SetInt ("Wheel6", 0);

			// The visual arrays follow the Wheel keys by index, with slot 0 standing for wheel 1.
			WheelSelected [0].SetActive (true);
			WheelSelected [1].SetActive (false);
			WheelSelected [2].SetActive (false);
			WheelSelected [3].SetActive (false);
			WheelSelected [4].SetActive (false);
			WheelSelected [5].SetActive (false);

			WheelUNSelected [0].SetActive (false);
			WheelUNSelected [1].SetActive (true);
			WheelUNSelected [2].SetActive (true);
			WheelUNSelected [3].SetActive (true);
			WheelUNSelected [4].SetActive (true);
			WheelUNSelected [5].SetActive (true);

			Blast_WheelSelected1 [0].SetActive (true);
			Blast_WheelSelected1 [1].SetActive (false);
			Blast_WheelSelected1 [2].SetActive (false);
			Blast_WheelSelected1 [3].SetActive (false);
			Blast_WheelSelected1 [4].SetActive (false);
			Blast_WheelSelected1 [5].SetActive (false);

			Blast_WheelSelected2 [0].SetActive (true);
			Blast_WheelSelected2 [1].SetActive (false);
			Blast_WheelSelected2 [2].SetActive (false);
			Blast_WheelSelected2 [3].SetActive (false);
			Blast_WheelSelected2 [4].SetActive (false);
			Blast_WheelSelected2 [5].SetActive (false);

			SP_Anim.SetActive(true);
			WheelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			// Delayed close by name, as with Screw_Cross1, so this string must match the method
			// name WheelClosePannel.
			Invoke ("WheelClosePannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive(true);
		}		
	}

	/// <summary>
	/// Wheel 2 costs 100 Diamonds and runs the same steps as Wheel1 with slot 1 selected; a balance
	/// of 120 passes and leaves 20.
	/// </summary>
	public void Wheel2() {
		
		if (PlayerPrefs.GetInt ("Diamond") >= 100) {
			Analytics.CustomEvent ("TyreShop_1_Wheel2_Unlocked", new Dictionary<string, object> ());

			int Diamond;
			Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 100;
			PlayerPrefs.SetInt ("Diamond",Diamond);

			// Same tyre swap as Wheel1, so buying a second wheel leaves these two objects in the
			// same state.
			TyreDamage [0].SetActive (false);
			TyreDamage [2].SetActive (true);
			PlayerPrefs.SetInt("P_Wheel_2",1);
			CheckUnLocked=true;
			WheelDummy.SetActive(false);
			WheelNew.SetActive(true);
			Hand2.SetActive(true);

			WheelButton2Display.SetActive(true);

			PlayerPrefsInflator.InflatorCheck = true;

			if(PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}

			PlayerPrefs.SetInt ("Wheel1", 0);
			PlayerPrefs.SetInt ("Wheel2", 1);
			PlayerPrefs.SetInt ("Wheel3", 0);
			PlayerPrefs.SetInt ("Wheel4", 0);
			PlayerPrefs.SetInt ("Wheel5", 0);
			PlayerPrefs.SetInt ("Wheel6", 0);

			// Slot 1 is turned on and all other slots off, so a wheel picked earlier through
			// Wheel1 loses its highlight.
			WheelSelected [0].SetActive (false);
			WheelSelected [1].SetActive (true);
			WheelSelected [2].SetActive (false);
			WheelSelected [3].SetActive (false);
			WheelSelected [4].SetActive (false);
			WheelSelected [5].SetActive (false);

			WheelUNSelected [0].SetActive (true);
			WheelUNSelected [1].SetActive (false);
			WheelUNSelected [2].SetActive (true);
			WheelUNSelected [3].SetActive (true);
			WheelUNSelected [4].SetActive (true);
			WheelUNSelected [5].SetActive (true);

			Blast_WheelSelected1 [0].SetActive (false);
			Blast_WheelSelected1 [1].SetActive (true);
			Blast_WheelSelected1 [2].SetActive (false);
			Blast_WheelSelected1 [3].SetActive (false);
			Blast_WheelSelected1 [4].SetActive (false);
			Blast_WheelSelected1 [5].SetActive (false);

			Blast_WheelSelected2 [0].SetActive (false);
			Blast_WheelSelected2 [1].SetActive (true);
			Blast_WheelSelected2 [2].SetActive (false);
			Blast_WheelSelected2 [3].SetActive (false);
			Blast_WheelSelected2 [4].SetActive (false);
			Blast_WheelSelected2 [5].SetActive (false);


			SP_Anim.SetActive(true);
			WheelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("WheelClosePannel", 1.5f);
		} else {
			// Same refusal path as every other purchase: nothing is deducted and the credit panel
			// is shown.
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive(true);
		}
	}
}
