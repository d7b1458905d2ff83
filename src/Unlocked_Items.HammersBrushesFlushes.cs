/*
 * Spends the Diamond balance kept in PlayerPrefs to buy hammer, brush and flush items for the shop
 * screens. Each public buy method compares the balance with a fixed price and then, on success,
 * takes the price off, marks the item as owned under a P_ key and makes it the only selected item
 * among six selection keys. It also raises a static flag on a helper class and starts a PannelDown
 * animation. A private method named in Invoke then runs 1.5 seconds later to hide the shop panel,
 * the sparkle object and a clickable blocker. When the balance is short, only the background
 * particles and the NotEnoughCredit panel are shown and an analytics event is sent.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour
{
	/// <summary>
	/// Buys and selects hammer 3 for 95 Diamonds. With 100 Diamonds the check passes and 5 is
	/// stored back. With 94 nothing in PlayerPrefs changes and the not-enough panel appears.
	/// </summary>
	public void Hammer3()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so a player who has never
		// stored Diamonds always takes the else branch.
		if (PlayerPrefs.GetInt ("Diamond") >= 95) {
			Analytics.CustomEvent ("ChassisRepairShop_Hammer3_Unlocked");
			// The balance is read again and written back minus the price. Nothing changes the key
			// between the check and this read, so the balance stored here cannot go below zero.
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 95;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			// P_Hammer_3 records ownership, and no method in this class resets it. The Hammer1 to
			// Hammer6 keys below record which hammer is selected.
			PlayerPrefs.SetInt ("P_Hammer_3", 1);
			// CheckUnLocked is a field of this partial class. Every successful buy in this file
			// sets it to true, and nothing here sets it back to false.
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			// The clip plays unless the B key holds exactly 1. A missing key reads as 0, so the
			// sound plays by default.
			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			// The static HammerCheck flag on HammerPlayerpref is set together with the selection
			// keys below, so the flag and the stored selection change in the same step.
			HammerPlayerpref.HammerCheck = true;
			// The six Hammer keys work as a one-hot selection, with exactly one of them at 1 after
			// a purchase. Buying hammer 3 and then hammer 5 leaves Hammer3 at 0 and Hammer5 at 1.
			PlayerPrefs.SetInt ("Hammer1", 0);
			PlayerPrefs.SetInt ("Hammer2", 0);
			PlayerPrefs.SetInt ("Hammer3", 1);
			PlayerPrefs.SetInt ("Hammer4", 0);
			PlayerPrefs.SetInt ("Hammer5", 0);
			PlayerPrefs.SetInt ("Hammer6", 0);

			// Shows the hammer tool and its arrow and hides the weld, brush and wrench arrows, so
			// only the hammer arrow is left visible.
			HammerTransform.SetActive (true);
			HammerArrow1.SetActive (true);
			WeldArrow1.SetActive (false);
			Brush_Arrow1.SetActive (false);
			WrenchArrow1.SetActive (false);
			// HammerAnim must carry an Animation component with a clip named PannelDown. The panel
			// slides down while the Invoke below waits.
			HammerAnim.GetComponent<Animation>().Play("PannelDown");
			// Invoke finds Hammer_Pannel by its string name, so renaming that method stops it from
			// running without any compile error. The 1.5 second delay runs in scaled time and will
			// not pass while Time.timeScale is 0.
			Invoke ("Hammer_Pannel", 1.5f);
		} else {
			// The insufficient-balance path changes no PlayerPrefs key. It only shows feedback, so
			// the player can try again after earning more.
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Same flow as Hammer3, but the price is 120 and the keys are P_Hammer_4 and Hammer4. For
	/// example, 150 Diamonds become 30.
	/// </summary>
	public void Hammer4()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 120) {
			Analytics.CustomEvent ("ChassisRepairShop_Hammer4_Unlocked");
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 120;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Hammer_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			HammerPlayerpref.HammerCheck = true;
			PlayerPrefs.SetInt ("Hammer1", 0);
			PlayerPrefs.SetInt ("Hammer2", 0);
			PlayerPrefs.SetInt ("Hammer3", 0);
			PlayerPrefs.SetInt ("Hammer4", 1);
			PlayerPrefs.SetInt ("Hammer5", 0);
			PlayerPrefs.SetInt ("Hammer6", 0);

			HammerTransform.SetActive (true);
			HammerArrow1.SetActive (true);
			WeldArrow1.SetActive (false);
			Brush_Arrow1.SetActive (false);
			WrenchArrow1.SetActive (false);
			HammerAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Hammer_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Same flow as Hammer3, but the price is 135 and the keys are P_Hammer_5 and Hammer5. For
	/// example, 135 Diamonds pass the &gt;= check and leave exactly 0.
	/// </summary>
	public void Hammer5()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 135) {
			Analytics.CustomEvent ("ChassisRepairShop_Hammer5_Unlocked");
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 135;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Hammer_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			HammerPlayerpref.HammerCheck = true;
			PlayerPrefs.SetInt ("Hammer1", 0);
			PlayerPrefs.SetInt ("Hammer2", 0);
			PlayerPrefs.SetInt ("Hammer3", 0);
			PlayerPrefs.SetInt ("Hammer4", 0);
			PlayerPrefs.SetInt ("Hammer5", 1);
			PlayerPrefs.SetInt ("Hammer6", 0);

			HammerTransform.SetActive (true);
			HammerArrow1.SetActive (true);
			WeldArrow1.SetActive (false);
			Brush_Arrow1.SetActive (false);
			WrenchArrow1.SetActive (false);
			HammerAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Hammer_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Same flow as Hammer3, but the price is 195, the highest hammer price here, and the keys are
	/// P_Hammer_6 and Hammer6. For example, 200 Diamonds leave 5.
	/// </summary>
	public void Hammer6()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 195) {
			Analytics.CustomEvent ("ChassisRepairShop_Hammer6_Unlocked");
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 195;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Hammer_6", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			HammerPlayerpref.HammerCheck = true;
			PlayerPrefs.SetInt ("Hammer1", 0);
			PlayerPrefs.SetInt ("Hammer2", 0);
			PlayerPrefs.SetInt ("Hammer3", 0);
			PlayerPrefs.SetInt ("Hammer4", 0);
			PlayerPrefs.SetInt ("Hammer5", 0);
			PlayerPrefs.SetInt ("Hammer6", 1);

			HammerTransform.SetActive (true);
			HammerArrow1.SetActive (true);
			WeldArrow1.SetActive (false);
			Brush_Arrow1.SetActive (false);
			WrenchArrow1.SetActive (false);
			HammerAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Hammer_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}


	/// <summary>
	/// Scheduled by every Hammer buy method. It turns off the sparkle object, the hammer panel and
	/// Clickable3 once the panel animation has had time to play.
	/// </summary>
	void Hammer_Pannel()
	{
		SP_Anim.SetActive (false);
		HammerPannel.SetActive (false);
		Clickable3.SetActive (false);
	}






	/// <summary>
	/// Buys and selects brush 1 for 65 Diamonds, writing P_Brush_1 and making Brush1 the only Brush
	/// key set to 1. Unlike the hammer methods, it also turns on BrushArrowActive and Brush_Arrow1.
	/// </summary>
	public void Brush1()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 65) {
			Analytics.CustomEvent ("ChassisRepairShop_Brush1_Unlocked");
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 65;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_1", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			// BrushCheck on BrushPlayerpref is raised alongside the one-hot Brush1 to Brush6 keys,
			// in the same way as HammerCheck in the hammer methods.
			BrushPlayerpref.BrushCheck = true;
			PlayerPrefs.SetInt ("Brush1", 1);
			PlayerPrefs.SetInt ("Brush2", 0);
			PlayerPrefs.SetInt ("Brush3", 0);
			PlayerPrefs.SetInt ("Brush4", 0);
			PlayerPrefs.SetInt ("Brush5", 0);
			PlayerPrefs.SetInt ("Brush6", 0);

			// Brush arrows are turned on and the hammer, weld and wrench arrows turned off, so the
			// brush is shown as the active tool.
			BrushTransform.SetActive (true);
			BrushArrow1.SetActive (true);
			HammerArrow1.SetActive (false);
			WeldArrow1.SetActive (false);
			BrushArrowActive.SetActive (true);
			Brush_Arrow1.SetActive (true);
			WrenchArrow1.SetActive (false);
			BrushAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Brush_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Price 85 with keys P_Brush_2 and Brush2. The selection keys are written after the animation
	/// starts, which makes no difference to the result because Brush_Pannel only runs 1.5 seconds
	/// later.
	/// </summary>
	public void Brush2()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 85) {
			Analytics.CustomEvent ("ChassisRepairShop_Brush2_Unlocked");
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 85;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_2", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			BrushTransform.SetActive (true);
			BrushArrow1.SetActive (true);
			HammerArrow1.SetActive (false);
			WeldArrow1.SetActive (false);
			BrushArrowActive.SetActive (true);
			Brush_Arrow1.SetActive (true);
			WrenchArrow1.SetActive (false);
			BrushAnim.GetComponent<Animation>().Play("PannelDown");

			BrushPlayerpref.BrushCheck = true;
			PlayerPrefs.SetInt ("Brush1", 0);
			PlayerPrefs.SetInt ("Brush2", 1);
			PlayerPrefs.SetInt ("Brush3", 0);
			PlayerPrefs.SetInt ("Brush4", 0);
			PlayerPrefs.SetInt ("Brush5", 0);
			PlayerPrefs.SetInt ("Brush6", 0);
			Invoke ("Brush_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Price 115 with keys P_Brush_3 and Brush3. For example, 120 Diamonds leave 5.
	/// </summary>
	public void Brush3()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 115) {
			Analytics.CustomEvent ("ChassisRepairShop_Brush3_Unlocked");
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 115;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_3", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			BrushPlayerpref.BrushCheck = true;
			PlayerPrefs.SetInt ("Brush1", 0);
			PlayerPrefs.SetInt ("Brush2", 0);
			PlayerPrefs.SetInt ("Brush3", 1);
			PlayerPrefs.SetInt ("Brush4", 0);
			PlayerPrefs.SetInt ("Brush5", 0);
			PlayerPrefs.SetInt ("Brush6", 0);

			BrushTransform.SetActive (true);
			BrushArrow1.SetActive (true);
			HammerArrow1.SetActive (false);
			WeldArrow1.SetActive (false);
			BrushArrowActive.SetActive (true);
			Brush_Arrow1.SetActive (true);
			WrenchArrow1.SetActive (false);
			BrushAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Brush_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Price 140 with keys P_Brush_4 and Brush4. Otherwise it matches Brush1.
	/// </summary>
	public void Brush4()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 140) {
			Analytics.CustomEvent ("ChassisRepairShop_Brush4_Unlocked");
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 140;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			BrushPlayerpref.BrushCheck = true;
			PlayerPrefs.SetInt ("Brush1", 0);
			PlayerPrefs.SetInt ("Brush2", 0);
			PlayerPrefs.SetInt ("Brush3", 0);
			PlayerPrefs.SetInt ("Brush4", 1);
			PlayerPrefs.SetInt ("Brush5", 0);
			PlayerPrefs.SetInt ("Brush6", 0);

			BrushTransform.SetActive (true);
			BrushArrow1.SetActive (true);
			HammerArrow1.SetActive (false);
			WeldArrow1.SetActive (false);
			BrushArrowActive.SetActive (true);
			Brush_Arrow1.SetActive (true);
			WrenchArrow1.SetActive (false);
			BrushAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Brush_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Price 160 with keys P_Brush_5 and Brush5. BrushArrow1 is not set here, so it keeps whatever
	/// state it already had.
	/// </summary>
	public void Brush5()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 160) {
			Analytics.CustomEvent ("ChassisRepairShop_Brush5_Unlocked");
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 160;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			BrushPlayerpref.BrushCheck = true;
			PlayerPrefs.SetInt ("Brush1", 0);
			PlayerPrefs.SetInt ("Brush2", 0);
			PlayerPrefs.SetInt ("Brush3", 0);
			PlayerPrefs.SetInt ("Brush4", 0);
			PlayerPrefs.SetInt ("Brush5", 1);
			PlayerPrefs.SetInt ("Brush6", 0);

			BrushTransform.SetActive (true);
			HammerArrow1.SetActive (false);
			WeldArrow1.SetActive (false);
			BrushArrowActive.SetActive (true);
			Brush_Arrow1.SetActive (true);
			WrenchArrow1.SetActive (false);
			BrushAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Brush_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Price 190 with keys P_Brush_6 and Brush6. As in Brush5, BrushArrow1 is left unchanged.
	/// </summary>
	public void Brush6()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 190) {
			Analytics.CustomEvent ("ChassisRepairShop_Brush6_Unlocked");
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 190;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Brush_6", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			BrushPlayerpref.BrushCheck = true;
			PlayerPrefs.SetInt ("Brush1", 0);
			PlayerPrefs.SetInt ("Brush2", 0);
			PlayerPrefs.SetInt ("Brush3", 0);
			PlayerPrefs.SetInt ("Brush4", 0);
			PlayerPrefs.SetInt ("Brush5", 0);
			PlayerPrefs.SetInt ("Brush6", 1);

			BrushTransform.SetActive (true);
			HammerArrow1.SetActive (false);
			WeldArrow1.SetActive (false);
			BrushArrowActive.SetActive (true);
			Brush_Arrow1.SetActive (true);
			WrenchArrow1.SetActive (false);
			BrushAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Brush_Pannel", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}


	/// <summary>
	/// Scheduled by every Brush buy method. Brush_Arrow1 is set on again before the panel, the
	/// sparkle object and Clickable3 are hidden, so the arrow stays visible once the panel is gone.
	/// </summary>
	void Brush_Pannel()
	{
		Brush_Arrow1.SetActive (true);
		SP_Anim.SetActive (false);
		BrushPannel.SetActive (false);
		Clickable3.SetActive (false);
	}






	/// <summary>
	/// Buys and selects flush 2 for 45 Diamonds. Flush buys also add to a per-item purchase counter
	/// and show the car water layer.
	/// </summary>
	public void Flush2()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 45) {
			Analytics.CustomEvent ("CarWash_Shop_Flush2_Unlocked");
			// Adds one to the stored C_Flush2 counter. A missing key reads as 0, so the first
			// purchase stores 1 and each later successful call adds another.
			PlayerPrefs.SetInt ("C_Flush2", PlayerPrefs.GetInt ("C_Flush2") + 1);
			// Check_Flush_Level is a static flag on FlushCounter, set in the same step that
			// changes the counter.
			FlushCounter.Check_Flush_Level = true;
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 45;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Flush_2", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			// FlushCheck is raised and the Flush keys are set one-hot. Flush1 is cleared by every
			// flush buy in this file, but none of these methods sets it to 1.
			Flush_PlayerPrefs.FlushCheck = true;
			PlayerPrefs.SetInt ("Flush1", 0);
			PlayerPrefs.SetInt ("Flush2", 1);
			PlayerPrefs.SetInt ("Flush3", 0);
			PlayerPrefs.SetInt ("Flush4", 0);
			PlayerPrefs.SetInt ("Flush5", 0);
			PlayerPrefs.SetInt ("Flush6", 0);
			// Clickable is turned off, and the water layer and flush tool are shown at once rather
			// than after the delay.
			Clickable.SetActive (false);
			CarWaterLayer.SetActive (true);
			FlushTransform.SetActive (true);
			FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
			// Flush_Cross1 is found by its string name, like the other Invoke calls, and hides
			// Clickable4 rather than Clickable3.
			Invoke ("Flush_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Price 65 with keys C_Flush3, P_Flush_3 and Flush3. Here the counter is updated before the
	/// analytics event, which changes nothing else.
	/// </summary>
	public void Flush3()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 65) {
			PlayerPrefs.SetInt ("C_Flush3", PlayerPrefs.GetInt ("C_Flush3") + 1);
			FlushCounter.Check_Flush_Level = true;
			Analytics.CustomEvent ("CarWash_Shop_Flush3_Unlocked");
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 65;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Flush_3", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Flush_PlayerPrefs.FlushCheck = true;
			PlayerPrefs.SetInt ("Flush1", 0);
			PlayerPrefs.SetInt ("Flush2", 0);
			PlayerPrefs.SetInt ("Flush3", 1);
			PlayerPrefs.SetInt ("Flush4", 0);
			PlayerPrefs.SetInt ("Flush5", 0);
			PlayerPrefs.SetInt ("Flush6", 0);
			Clickable.SetActive (false);
			CarWaterLayer.SetActive (true);
			FlushTransform.SetActive (true);
			FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Flush_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Price 95 with keys C_Flush4, P_Flush_4 and Flush4. For example, 100 Diamonds leave 5.
	/// </summary>
	public void Flush4()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 95) {
			Analytics.CustomEvent ("CarWash_Shop_Flush4_Unlocked");
			PlayerPrefs.SetInt ("C_Flush4", PlayerPrefs.GetInt ("C_Flush4") + 1);
			FlushCounter.Check_Flush_Level = true;
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 95;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Flush_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Flush_PlayerPrefs.FlushCheck = true;
			PlayerPrefs.SetInt ("Flush1", 0);
			PlayerPrefs.SetInt ("Flush2", 0);
			PlayerPrefs.SetInt ("Flush3", 0);
			PlayerPrefs.SetInt ("Flush4", 1);
			PlayerPrefs.SetInt ("Flush5", 0);
			PlayerPrefs.SetInt ("Flush6", 0);
			Clickable.SetActive (false);
			CarWaterLayer.SetActive (true);
			FlushTransform.SetActive (true);
			FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Flush_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Price 145 with keys C_Flush5, P_Flush_5 and Flush5.
	/// </summary>
	public void Flush5()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 145) {
			Analytics.CustomEvent ("CarWash_Shop_Flush5_Unlocked");
			PlayerPrefs.SetInt ("C_Flush5", PlayerPrefs.GetInt ("C_Flush5") + 1);
			FlushCounter.Check_Flush_Level = true;
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 145;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Flush_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Flush_PlayerPrefs.FlushCheck = true;
			PlayerPrefs.SetInt ("Flush1", 0);
			PlayerPrefs.SetInt ("Flush2", 0);
			PlayerPrefs.SetInt ("Flush3", 0);
			PlayerPrefs.SetInt ("Flush4", 0);
			PlayerPrefs.SetInt ("Flush5", 1);
			PlayerPrefs.SetInt ("Flush6", 0);
			Clickable.SetActive (false);
			CarWaterLayer.SetActive (true);
			FlushTransform.SetActive (true);
			FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Flush_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}



	/// <summary>
	/// Price 190 with keys C_Flush6, P_Flush_6 and Flush6, the highest flush price in this file.
	/// </summary>
	public void Flush6()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 190) {
			Analytics.CustomEvent ("CarWash_Shop_Flush6_Unlocked");
			PlayerPrefs.SetInt ("C_Flush6", PlayerPrefs.GetInt ("C_Flush6") + 1);
			FlushCounter.Check_Flush_Level = true;
			var Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 190;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Flush_6", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);

			if (PlayerPrefs.GetInt ("B") !=1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Flush_PlayerPrefs.FlushCheck = true;
			PlayerPrefs.SetInt ("Flush1", 0);
			PlayerPrefs.SetInt ("Flush2", 0);
			PlayerPrefs.SetInt ("Flush3", 0);
			PlayerPrefs.SetInt ("Flush4", 0);
			PlayerPrefs.SetInt ("Flush5", 0);
			PlayerPrefs.SetInt ("Flush6", 1);
			Clickable.SetActive (false);
			CarWaterLayer.SetActive (true);
			FlushTransform.SetActive (true);
			FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke ("Flush_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel");
			NotEnoughCredit.SetActive (true);
		}
	}


	/// <summary>
	/// Scheduled by every Flush buy method. It hides the sparkle object, the flush panel and
	/// Clickable4 after the PannelDown animation has started.
	/// </summary>
	void Flush_Cross1()
	{
		SP_Anim.SetActive (false);
		FlushPannel.SetActive (false);
		Clickable4.SetActive (false);
	}
		
}
