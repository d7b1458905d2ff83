/*
 * Sells shop items for an in-game currency stored in PlayerPrefs under "Diamond": six regular
 * sponges, six big sponges and two dryers, each with its own fixed price. Each purchase method
 * checks the balance, then charges it and records the sale in PlayerPrefs. It writes a one-hot set
 * of keys so only the bought tier reads 1, and raises a static flag on a matching helper class. It
 * then shows the item, starts the panel's "PannelDown" animation and uses Invoke to schedule a
 * cleanup method 1.5 seconds later. When the balance is short, every method shows the
 * not-enough-credit panel instead.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;

public partial class Unlocked_Items : MonoBehaviour {
	/// <summary>
	/// Buys the first sponge tier for 55 diamonds. Nothing here reads "P_Sponge_1", so calling it
	/// again charges a second time and raises "C_Sponge1" again.
	/// </summary>
	public void Sponge1(){
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so a new save has 0
		// diamonds and goes to the else branch. The test is inclusive: a balance of exactly 55
		// passes and is left at 0.
		if (PlayerPrefs.GetInt ("Diamond") >= 55) {
			// Sends an Analytics custom event with no parameters, so only the event name is
			// recorded.
			Analytics.CustomEvent ("CarWash_Shop_Sponge1_Unlocked", new Dictionary<string, object> ());
			// Counts how many times this tier has been bought. An unset key reads as 0, so the
			// first purchase stores 1.
			PlayerPrefs.SetInt ("C_Sponge1", PlayerPrefs.GetInt ("C_Sponge1") + 1);
			// Static flag on another class, set true here and never cleared in this file.
			SpongeCounter.Check_Sponge_Level = true;
			// The balance is read again instead of reusing the first read. Only other keys are
			// written since the check, so the result cannot go below 0. For example, 60 becomes 5.
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 55;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			// Ownership marker, written as 1 on every purchase, so a repeat purchase leaves it
			// unchanged.
			PlayerPrefs.SetInt ("P_Sponge_1",1);
			// Instance flag shared with the rest of the partial class. Every successful purchase
			// in this file sets it.
			CheckUnLocked = true;
			// SP_Anim stays active until Spong_Cross1 runs 1.5 seconds later.
			SP_Anim.SetActive (true);
			// The sound plays unless "B" holds exactly 1, and an unset "B" reads as 0, so by
			// default the sound plays. PlayClipAtPoint plays the clip at this object's position
			// with a temporary source, so it does not need an AudioSource component here.
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			// Static flag on a separate class, raised alongside the per-tier keys below.
			Sponge_PlayerPrefs.SpongeCheck = true;
			// One-hot selection: exactly one of "Sponge1" to "Sponge6" is 1 after a purchase, and
			// each tier's method writes all six keys. A new tier must update every method's list,
			// or an old selection could stay at 1.
			PlayerPrefs.SetInt ("Sponge1", 1);
			PlayerPrefs.SetInt ("Sponge2", 0);
			PlayerPrefs.SetInt ("Sponge3", 0);
			PlayerPrefs.SetInt ("Sponge4", 0);
			PlayerPrefs.SetInt ("Sponge5", 0);
			PlayerPrefs.SetInt ("Sponge6", 0);
			// Regular sponges and Dryer1 turn Clickable off. Big sponges and Dryer2 leave it as it
			// is.
			Clickable.SetActive (false);
			SpongTransform.SetActive (true);
			// Calls GetComponent<Animation>() on every purchase, so SpongPannelAnim must carry an
			// Animation component that holds a clip named "PannelDown".
			SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			SpongActive_Bubbles.SetActive (true);
			// Invoke finds the method by its string name, so renaming Spong_Cross1 without
			// changing this string stops the delayed cleanup without a compile error.
			Invoke ("Spong_Cross1", 1.5f);
		} else {
			// In the short-balance path, no PlayerPrefs key or flag changes. Only the background
			// particles and the not-enough-credit panel are turned on, and a different analytics
			// event is sent.
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same flow as Sponge1 at a price of 76, but only "Sponge2" is set to 1. It also shares the
	/// cleanup in Spong_Cross1.
	/// </summary>
	public void Sponge2(){
		if (PlayerPrefs.GetInt ("Diamond") >= 76) {
			Analytics.CustomEvent ("CarWash_Shop_Sponge2_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Sponge2", PlayerPrefs.GetInt ("C_Sponge2") + 1);
			SpongeCounter.Check_Sponge_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 76;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Sponge_2",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Sponge_PlayerPrefs.SpongeCheck = true;
			PlayerPrefs.SetInt ("Sponge1", 0);
			PlayerPrefs.SetInt ("Sponge2", 1);
			PlayerPrefs.SetInt ("Sponge3", 0);
			PlayerPrefs.SetInt ("Sponge4", 0);
			PlayerPrefs.SetInt ("Sponge5", 0);
			PlayerPrefs.SetInt ("Sponge6", 0);
			Clickable.SetActive (false);
			SpongTransform.SetActive (true);
			SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			SpongActive_Bubbles.SetActive (true);
			Invoke ("Spong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Third sponge tier at 100 diamonds. For example, a balance of 100 passes and leaves 0, while
	/// a balance of 99 opens the not-enough-credit panel.
	/// </summary>
	public void Sponge3(){
		if (PlayerPrefs.GetInt ("Diamond") >= 100) {
			Analytics.CustomEvent ("CarWash_Shop_Sponge3_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Sponge3", PlayerPrefs.GetInt ("C_Sponge3") + 1);
			SpongeCounter.Check_Sponge_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 100;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Sponge_3",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Sponge_PlayerPrefs.SpongeCheck = true;
			PlayerPrefs.SetInt ("Sponge1", 0);
			PlayerPrefs.SetInt ("Sponge2", 0);
			PlayerPrefs.SetInt ("Sponge3", 1);
			PlayerPrefs.SetInt ("Sponge4", 0);
			PlayerPrefs.SetInt ("Sponge5", 0);
			PlayerPrefs.SetInt ("Sponge6", 0);
			Clickable.SetActive (false);
			SpongTransform.SetActive (true);
			SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			SpongActive_Bubbles.SetActive (true);
			Invoke ("Spong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Fourth sponge tier at 145 diamonds. Its counter key "C_Sponge4" and ownership key
	/// "P_Sponge_4" are separate from the other tiers'.
	/// </summary>
	public void Sponge4(){
		if (PlayerPrefs.GetInt ("Diamond") >= 145) {
			Analytics.CustomEvent ("CarWash_Shop_Sponge4_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Sponge4", PlayerPrefs.GetInt ("C_Sponge4") + 1);
			SpongeCounter.Check_Sponge_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 145;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Sponge_4",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Sponge_PlayerPrefs.SpongeCheck = true;
			PlayerPrefs.SetInt ("Sponge1", 0);
			PlayerPrefs.SetInt ("Sponge2", 0);
			PlayerPrefs.SetInt ("Sponge3", 0);
			PlayerPrefs.SetInt ("Sponge4", 1);
			PlayerPrefs.SetInt ("Sponge5", 0);
			PlayerPrefs.SetInt ("Sponge6", 0);
			Clickable.SetActive (false);
			SpongTransform.SetActive (true);
			SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			SpongActive_Bubbles.SetActive (true);
			Invoke ("Spong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Fifth sponge tier at 195 diamonds. The one-hot write selects "Sponge5".
	/// </summary>
	public void Sponge5(){
		if (PlayerPrefs.GetInt ("Diamond") >= 195) {
			Analytics.CustomEvent ("CarWash_Shop_Sponge5_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Sponge5", PlayerPrefs.GetInt ("C_Sponge5") + 1);
			SpongeCounter.Check_Sponge_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 195;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Sponge_5",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Sponge_PlayerPrefs.SpongeCheck = true;
			PlayerPrefs.SetInt ("Sponge1", 0);
			PlayerPrefs.SetInt ("Sponge2", 0);
			PlayerPrefs.SetInt ("Sponge3", 0);
			PlayerPrefs.SetInt ("Sponge4", 0);
			PlayerPrefs.SetInt ("Sponge5", 1);
			PlayerPrefs.SetInt ("Sponge6", 0);
			Clickable.SetActive (false);
			SpongTransform.SetActive (true);
			SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			SpongActive_Bubbles.SetActive (true);
			Invoke ("Spong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Sixth and most expensive sponge tier at 250 diamonds. It selects "Sponge6" and clears the
	/// other five.
	/// </summary>
	public void Sponge6(){
		if (PlayerPrefs.GetInt ("Diamond") >= 250) {
			Analytics.CustomEvent ("CarWash_Shop_Sponge6_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Sponge6", PlayerPrefs.GetInt ("C_Sponge6") + 1);
			SpongeCounter.Check_Sponge_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 250;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Sponge_6",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Sponge_PlayerPrefs.SpongeCheck = true;
			PlayerPrefs.SetInt ("Sponge1", 0);
			PlayerPrefs.SetInt ("Sponge2", 0);
			PlayerPrefs.SetInt ("Sponge3", 0);
			PlayerPrefs.SetInt ("Sponge4", 0);
			PlayerPrefs.SetInt ("Sponge5", 0);
			PlayerPrefs.SetInt ("Sponge6", 1);
			Clickable.SetActive (false);
			SpongTransform.SetActive (true);
			SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			SpongActive_Bubbles.SetActive (true);
			Invoke ("Spong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Runs through Invoke 1.5 seconds after a regular sponge purchase. It hides the purchase
	/// effect, the sponge panel and Clickable4. If a second purchase comes before the first call
	/// fires, two calls are queued and each hides the same objects.
	/// </summary>
	void Spong_Cross1(){
		SP_Anim.SetActive (false);
		SpongPannel.SetActive (false);
		Clickable4.SetActive (false);
	}

	/// <summary>
	/// Buys the first big-sponge tier for 75 diamonds. It follows the regular sponge flow but uses
	/// its own keys ("C_SpongeBig", "P_SpongeBig_", "Sponge_Big") and its own static flags.
	/// </summary>
	public void SpongeBig1(){
		if (PlayerPrefs.GetInt ("Diamond") >= 75) {
			Analytics.CustomEvent ("CarWash_Shop_SpongeBig1_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_SpongeBig1", PlayerPrefs.GetInt ("C_SpongeBig1") + 1);
			// Big sponges raise this flag instead of SpongeCounter's, so a big-sponge purchase
			// leaves the regular sponge level flag alone.
			SpongeBigCounter.Check_SpongeBig_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 75;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_SpongeBig_1",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			// Static flag for the big-sponge selection. The six "Sponge_Big" keys below follow the
			// same one-hot rule as the regular sponges.
			Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
			PlayerPrefs.SetInt ("Sponge_Big1", 1);
			PlayerPrefs.SetInt ("Sponge_Big2", 0);
			PlayerPrefs.SetInt ("Sponge_Big3", 0);
			PlayerPrefs.SetInt ("Sponge_Big4", 0);
			PlayerPrefs.SetInt ("Sponge_Big5", 0);
			PlayerPrefs.SetInt ("Sponge_Big6", 0);
			// Unlike the regular sponges, this turns on three big-sponge objects and does not
			// touch Clickable, SpongTransform or the bubble effect.
			Big_Sponge.SetActive (true);
			Big_Sponge_Hand.SetActive (true);
			Big_Sponge_Press.SetActive (true);
			Big_SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			// The string must match BigSpong_Cross1, which hides Big_SpongPannel rather than
			// SpongPannel.
			Invoke ("BigSpong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Second big-sponge tier at 90 diamonds. It selects "Sponge_Big2".
	/// </summary>
	public void SpongeBig2(){
		if (PlayerPrefs.GetInt ("Diamond") >= 90) {
			Analytics.CustomEvent ("CarWash_Shop_SpongeBig2_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_SpongeBig2", PlayerPrefs.GetInt ("C_SpongeBig2") + 1);
			SpongeBigCounter.Check_SpongeBig_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 90;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_SpongeBig_2",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
			PlayerPrefs.SetInt ("Sponge_Big1", 0);
			PlayerPrefs.SetInt ("Sponge_Big2", 1);
			PlayerPrefs.SetInt ("Sponge_Big3", 0);
			PlayerPrefs.SetInt ("Sponge_Big4", 0);
			PlayerPrefs.SetInt ("Sponge_Big5", 0);
			PlayerPrefs.SetInt ("Sponge_Big6", 0);
			Big_Sponge.SetActive (true);
			Big_Sponge_Hand.SetActive (true);
			Big_Sponge_Press.SetActive (true);
			Big_SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BigSpong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Third big-sponge tier at 110 diamonds. For example, 150 diamonds leaves 40.
	/// </summary>
	public void SpongeBig3(){
		if (PlayerPrefs.GetInt ("Diamond") >= 110) {
			Analytics.CustomEvent ("CarWash_Shop_SpongeBig3_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_SpongeBig3", PlayerPrefs.GetInt ("C_SpongeBig3") + 1);
			SpongeBigCounter.Check_SpongeBig_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 110;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_SpongeBig_3",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
			PlayerPrefs.SetInt ("Sponge_Big1", 0);
			PlayerPrefs.SetInt ("Sponge_Big2", 0);
			PlayerPrefs.SetInt ("Sponge_Big3", 1);
			PlayerPrefs.SetInt ("Sponge_Big4", 0);
			PlayerPrefs.SetInt ("Sponge_Big5", 0);
			PlayerPrefs.SetInt ("Sponge_Big6", 0);
			Big_Sponge.SetActive (true);
			Big_Sponge_Hand.SetActive (true);
			Big_Sponge_Press.SetActive (true);
			Big_SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BigSpong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Fourth big-sponge tier at 135 diamonds. It selects "Sponge_Big4".
	/// </summary>
	public void SpongeBig4(){
		if (PlayerPrefs.GetInt ("Diamond") >= 135) {
			Analytics.CustomEvent ("CarWash_Shop_SpongeBig4_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_SpongeBig4", PlayerPrefs.GetInt ("C_SpongeBig4") + 1);
			SpongeBigCounter.Check_SpongeBig_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 135;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_SpongeBig_4",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
			PlayerPrefs.SetInt ("Sponge_Big1", 0);
			PlayerPrefs.SetInt ("Sponge_Big2", 0);
			PlayerPrefs.SetInt ("Sponge_Big3", 0);
			PlayerPrefs.SetInt ("Sponge_Big4", 1);
			PlayerPrefs.SetInt ("Sponge_Big5", 0);
			PlayerPrefs.SetInt ("Sponge_Big6", 0);
			Big_Sponge.SetActive (true);
			Big_Sponge_Hand.SetActive (true);
			Big_Sponge_Press.SetActive (true);
			Big_SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BigSpong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Fifth big-sponge tier at 170 diamonds. It selects "Sponge_Big5".
	/// </summary>
	public void SpongeBig5(){
		if (PlayerPrefs.GetInt ("Diamond") >= 170) {
			Analytics.CustomEvent ("CarWash_Shop_SpongeBig5_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_SpongeBig5", PlayerPrefs.GetInt ("C_SpongeBig5") + 1);
			SpongeBigCounter.Check_SpongeBig_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 170;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_SpongeBig_5",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
			PlayerPrefs.SetInt ("Sponge_Big1", 0);
			PlayerPrefs.SetInt ("Sponge_Big2", 0);
			PlayerPrefs.SetInt ("Sponge_Big3", 0);
			PlayerPrefs.SetInt ("Sponge_Big4", 0);
			PlayerPrefs.SetInt ("Sponge_Big5", 1);
			PlayerPrefs.SetInt ("Sponge_Big6", 0);
			Big_Sponge.SetActive (true);
			Big_Sponge_Hand.SetActive (true);
			Big_Sponge_Press.SetActive (true);
			Big_SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BigSpong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Sixth big-sponge tier at 220 diamonds. It selects "Sponge_Big6" and clears the rest.
	/// </summary>
	public void SpongeBig6(){
		if (PlayerPrefs.GetInt ("Diamond") >= 220) {
			Analytics.CustomEvent ("CarWash_Shop_SpongeBig6_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_SpongeBig6", PlayerPrefs.GetInt ("C_SpongeBig6") + 1);
			SpongeBigCounter.Check_SpongeBig_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 220;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_SpongeBig_6",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
			PlayerPrefs.SetInt ("Sponge_Big1", 0);
			PlayerPrefs.SetInt ("Sponge_Big2", 0);
			PlayerPrefs.SetInt ("Sponge_Big3", 0);
			PlayerPrefs.SetInt ("Sponge_Big4", 0);
			PlayerPrefs.SetInt ("Sponge_Big5", 0);
			PlayerPrefs.SetInt ("Sponge_Big6", 1);
			Big_Sponge.SetActive (true);
			Big_Sponge_Hand.SetActive (true);
			Big_Sponge_Press.SetActive (true);
			Big_SpongPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BigSpong_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Delayed cleanup for the big-sponge purchases. It shares SP_Anim and Clickable4 with
	/// Spong_Cross1 but closes the big-sponge panel.
	/// </summary>
	void BigSpong_Cross1(){
		SP_Anim.SetActive (false);
		Big_SpongPannel.SetActive (false);
		Clickable4.SetActive (false);
	}

	/// <summary>
	/// Buys the first dryer tier for 80 diamonds, using the "C_Dryer", "P_Dryer_" and "Dryer" keys
	/// and DryerCounter's static flag.
	/// </summary>
	public void Dryer1(){
		if (PlayerPrefs.GetInt ("Diamond") >= 80) {
			Analytics.CustomEvent ("CarWash_Shop_Dryer1_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Dryer1", PlayerPrefs.GetInt ("C_Dryer1") + 1);
			// Dryer purchases raise this flag, while the sponge counters' flags stay as they are.
			DryerCounter.Check_Dryer_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 80;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Dryer_1",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			// Static dryer flag. It is followed by a one-hot write over "Dryer1" to "Dryer6", even
			// though only two dryer tiers are sold here.
			Dryer_PlayerPrefs.DryerCheck = true;
			PlayerPrefs.SetInt ("Dryer1", 1);
			PlayerPrefs.SetInt ("Dryer2", 0);
			PlayerPrefs.SetInt ("Dryer3", 0);
			PlayerPrefs.SetInt ("Dryer4", 0);
			PlayerPrefs.SetInt ("Dryer5", 0);
			PlayerPrefs.SetInt ("Dryer6", 0);
			// Dryer1 turns Clickable off before showing the dryer. Dryer2 skips this step.
			Clickable.SetActive (false);
			DryerTransform.SetActive (true);
			DryerPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			// Schedules Dryer_Cross1 by name, 1.5 seconds after the panel animation starts.
			Invoke ("Dryer_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Second dryer tier at 105 diamonds. For example, 120 diamonds leaves 15. It selects "Dryer2"
	/// and clears the other five dryer keys.
	/// </summary>
	public void Dryer2(){
		if (PlayerPrefs.GetInt ("Diamond") >= 105) {
			Analytics.CustomEvent ("CarWash_Shop_Dryer2_Unlocked", new Dictionary<string, object> ());
			PlayerPrefs.SetInt ("C_Dryer2", PlayerPrefs.GetInt ("C_Dryer2") + 1);
			DryerCounter.Check_Dryer_Level = true;
			int Diamond = PlayerPrefs.GetInt ("Diamond");
			Diamond = Diamond - 105;
			PlayerPrefs.SetInt ("Diamond", Diamond);
			PlayerPrefs.SetInt ("P_Dryer_2",1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			Dryer_PlayerPrefs.DryerCheck = true;
			PlayerPrefs.SetInt ("Dryer1", 0);
			PlayerPrefs.SetInt ("Dryer2", 1);
			PlayerPrefs.SetInt ("Dryer3", 0);
			PlayerPrefs.SetInt ("Dryer4", 0);
			PlayerPrefs.SetInt ("Dryer5", 0);
			PlayerPrefs.SetInt ("Dryer6", 0);
			// Dryer2 goes straight to showing the dryer here, leaving Clickable's state as it was.
			DryerTransform.SetActive (true);
			DryerPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Dryer_Cross1", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
		}
	}
}
