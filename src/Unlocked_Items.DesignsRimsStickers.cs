/*
 * Sells diamond-priced car customisations: the last two paint designs, six rim styles and five
 * sticker styles. Each purchase method checks the "Diamond" balance saved in PlayerPrefs,
 * subtracts the price and writes one-hot selection keys, so exactly one item in each group reads
 * 1. It also raises flags on other components and plays a "PannelDown" animation. Delayed Invoke
 * calls then move the player on: a paint design opens the rims panel after 1.5 s, and a rim
 * purchase closes its panel after 1.5 s and opens the stickers panel 0.5 s later. Rim and sticker
 * purchases show a not-enough-credit panel when the balance is short, but the paint design methods
 * do nothing then.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour {

	/// <summary>
	/// Buys paint design 5 for 170 diamonds and moves on to the rims panel. With too few diamonds
	/// the method returns without any feedback, unlike the rim and sticker purchases.
	/// </summary>
	public void Paint_Design5()
	{

		// The test is strictly greater than, so a balance of exactly 170 is refused, while 171
		// succeeds and leaves 1. PlayerPrefs.GetInt returns 0 for a missing key, so a player with
		// no saved balance never gets past this check.
		if (PlayerPrefs.GetInt ("Diamond") > 170)	
		{							


			// The balance is read again here instead of reusing the value from the check. Because
			// the check came first, the result is at least 1 and never goes negative.
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 170;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					





				Car_Paint_DesignLayers.SetActive (true);
				Analytics.CustomEvent ("Paint_Design5_Select", new Dictionary<string, object> ());
				// A stored "B" of 1 mutes this clip. A missing key reads as 0, so the sound plays
				// unless "B" has been set to 1.
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}

				Paint_G.SetActive (true);

		


				// Raises Paint_Designs on Car_Paint_Design_PlayerPref in the same step as the
				// saved selection below, so the flag and the keys change together on a successful
				// purchase.
				Car_Paint_Design_PlayerPref.Paint_Designs = true;
				PlayerPrefs.SetInt ("Paint_Design5", 1);
				Paint_Design_Reset_Buttons.SetActive (true);
				// Rewrites all six Paint_Design keys. Paint_Design5 ends at 1 and the other five
				// at 0, which replaces any earlier choice among them.
				PlayerPrefs.SetInt ("Paint_Design1", 0);
				PlayerPrefs.SetInt ("Paint_Design2", 0);
				PlayerPrefs.SetInt ("Paint_Design3", 0);
				PlayerPrefs.SetInt ("Paint_Design4", 0);
				PlayerPrefs.SetInt ("Paint_Design5", 1);
				PlayerPrefs.SetInt ("Paint_Design6", 0);



				// Starts the panel-closing animation, and Paint_Design_Pannel runs 1.5 s later to
				// swap the panels. Invoke finds the method by its string name, so renaming
				// Paint_Design_Pannel without updating this string would stop the swap.
				Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Paint_Design_Pannel", 1.5f);	

		}

}

	/// <summary>
	/// Works the same way as Paint_Design5, but costs 205 and selects Paint_Design6. Because of the
	/// strict comparison, a balance of exactly 205 is refused.
	/// </summary>
	public void Paint_Design6()
	{

		if (PlayerPrefs.GetInt ("Diamond") > 205)	
		{							


			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 205;										
			PlayerPrefs.SetInt ("Diamond", Diamond);					






				Car_Paint_DesignLayers.SetActive (true);
				Analytics.CustomEvent ("Paint_Design6_Select", new Dictionary<string, object> ());
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}

				Paint_G.SetActive (true);

		


				Car_Paint_Design_PlayerPref.Paint_Designs = true;
				PlayerPrefs.SetInt ("Paint_Design6", 1);
				Paint_Design_Reset_Buttons.SetActive (true);
				PlayerPrefs.SetInt ("Paint_Design1", 0);
				PlayerPrefs.SetInt ("Paint_Design2", 0);
				PlayerPrefs.SetInt ("Paint_Design3", 0);
				PlayerPrefs.SetInt ("Paint_Design4", 0);
				PlayerPrefs.SetInt ("Paint_Design5", 0);
				PlayerPrefs.SetInt ("Paint_Design6", 1);



				Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Paint_Design_Pannel", 1.5f);	

		}

}


	/// <summary>
	/// Runs 1.5 s after either paint design purchase. It opens the rims panel with Rims_W shown and
	/// hides the paint design panel and Clickable.
	/// </summary>
	void Paint_Design_Pannel()
	{
				RimsPannel.SetActive (true);
				Rims_W.SetActive (true);
				Paint_Design.SetActive (false);
				Clickable.SetActive (false);
	}


	/// <summary>
	/// Buys rim style 1 for 75 diamonds. Unlike the paint designs, the check includes the price
	/// itself, so exactly 75 succeeds and leaves 0. A smaller balance shows the not-enough-credit
	/// panel instead.
	/// </summary>
	public void Rims1()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 75)	
		{										
			// The analytics event is sent before the deduction, but both sit in the success
			// branch, so it fires only for purchases that go through.
			Analytics.CustomEvent ("PaintShop_Rims1_Unlocked", new Dictionary<string, object> ());

			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 75;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

			// P_Rims_N is set to 1 here and never cleared in this class, so it stays set after a
			// later rim is chosen. F_Rims_1..6 and Rims1..6 are rewritten each time so exactly one
			// of each set is 1.
			PlayerPrefs.SetInt ("P_Rims_1", 1);
			PlayerPrefs.SetInt ("F_Rims_1", 1);
			PlayerPrefs.SetInt ("F_Rims_2", 0);
			PlayerPrefs.SetInt ("F_Rims_3", 0);
			PlayerPrefs.SetInt ("F_Rims_4", 0);
			PlayerPrefs.SetInt ("F_Rims_5", 0);
			PlayerPrefs.SetInt ("F_Rims_6", 0);

				// SP_Anim and Clickable6 stay active only until Rims_Pannel1 runs 1.5 s later and
				// switches them off. CheckUnLocked is not reset anywhere in this class.
				CheckUnLocked = true;
				SP_Anim.SetActive (true);		
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}
				// Rim purchases turn on entry 1 of Paint_Reset_Buttons and sticker purchases entry
				// 2, so the array needs at least three entries.
				Paint_Reset_Buttons[1].SetActive (true);
				RimsPlayerPrefs.Rims_Check = true;
				Clickable6.SetActive (true);
				// This second one-hot set is written next to the F_Rims keys and makes the same
				// choice: after this block, Rims1 is the only rim key at 1.
				PlayerPrefs.SetInt ("Rims1", 1);
				PlayerPrefs.SetInt ("Rims2", 0);
				PlayerPrefs.SetInt ("Rims3", 0);
				PlayerPrefs.SetInt ("Rims4", 0);
				PlayerPrefs.SetInt ("Rims5", 0);
				PlayerPrefs.SetInt ("Rims6", 0);

	

				// Rims_Pannel1 runs 1.5 s after this animation starts and then schedules
				// Rims_Pannel2 0.5 s later. The stickers panel therefore appears 2 s after the
				// purchase.
				RimsAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Rims_Pannel1", 1.5f);		
		} else 
		{
			// Balance too low: shows the particle background and the not-enough-credit panel and
			// logs the event. No PlayerPrefs key changes and no panel swap is scheduled.
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);
	
		}


	}


	/// <summary>
	/// Buys rim style 2 for 85 diamonds, with the same flow as Rims1 but selecting index 2 in both
	/// the F_Rims and Rims keys. For example, a balance of 100 leaves 15.
	/// </summary>
	public void Rims2()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 85)	
			{					
			Analytics.CustomEvent ("PaintShop_Rims2_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 85;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

			PlayerPrefs.SetInt ("P_Rims_2", 1);
			PlayerPrefs.SetInt ("F_Rims_1", 0);
			PlayerPrefs.SetInt ("F_Rims_2", 1);
			PlayerPrefs.SetInt ("F_Rims_3", 0);
			PlayerPrefs.SetInt ("F_Rims_4", 0);
			PlayerPrefs.SetInt ("F_Rims_5", 0);
			PlayerPrefs.SetInt ("F_Rims_6", 0);

				CheckUnLocked = true;
				SP_Anim.SetActive (true);		
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}
				Paint_Reset_Buttons[1].SetActive (true);
				RimsPlayerPrefs.Rims_Check = true;
				Clickable6.SetActive (true);
				PlayerPrefs.SetInt ("Rims1", 0);
				PlayerPrefs.SetInt ("Rims2", 1);
				PlayerPrefs.SetInt ("Rims3", 0);
				PlayerPrefs.SetInt ("Rims4", 0);
				PlayerPrefs.SetInt ("Rims5", 0);
				PlayerPrefs.SetInt ("Rims6", 0);



				RimsAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Rims_Pannel1", 1.5f);		
			}else 
			{
				BG_Particle.SetActive (true);
				Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
				NotEnoughCredit.SetActive (true);

			}

	}


	/// <summary>
	/// Buys rim style 3 for 100 diamonds. With exactly 100 the purchase succeeds and the balance
	/// drops to 0.
	/// </summary>
	public void Rims3()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 100)	
		{					
			Analytics.CustomEvent ("PaintShop_Rims3_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 100;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

			PlayerPrefs.SetInt ("P_Rims_3", 1);
			PlayerPrefs.SetInt ("F_Rims_1", 0);
			PlayerPrefs.SetInt ("F_Rims_2", 0);
			PlayerPrefs.SetInt ("F_Rims_3", 1);
			PlayerPrefs.SetInt ("F_Rims_4", 0);
			PlayerPrefs.SetInt ("F_Rims_5", 0);
			PlayerPrefs.SetInt ("F_Rims_6", 0);
				CheckUnLocked = true;
				SP_Anim.SetActive (true);		
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}
				Paint_Reset_Buttons[1].SetActive (true);
				RimsPlayerPrefs.Rims_Check = true;
				Clickable6.SetActive (true);
				PlayerPrefs.SetInt ("Rims1", 0);
				PlayerPrefs.SetInt ("Rims2", 0);
				PlayerPrefs.SetInt ("Rims3", 1);
				PlayerPrefs.SetInt ("Rims4", 0);
				PlayerPrefs.SetInt ("Rims5", 0);
				PlayerPrefs.SetInt ("Rims6", 0);

			
		
				RimsAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Rims_Pannel1", 1.5f);		
		}else 
		{
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);

		}

	}

	/// <summary>
	/// Buys rim style 4 for 145 diamonds, otherwise the same as Rims1 with index 4 selected in both
	/// key sets.
	/// </summary>
	public void Rims4()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 145)	
		{					
			Analytics.CustomEvent ("PaintShop_Rims4_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 145;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

			PlayerPrefs.SetInt ("P_Rims_4", 1);
			PlayerPrefs.SetInt ("F_Rims_1", 0);
			PlayerPrefs.SetInt ("F_Rims_2", 0);
			PlayerPrefs.SetInt ("F_Rims_3", 0);
			PlayerPrefs.SetInt ("F_Rims_4", 1);
			PlayerPrefs.SetInt ("F_Rims_5", 0);
			PlayerPrefs.SetInt ("F_Rims_6", 0);
				CheckUnLocked = true;
				SP_Anim.SetActive (true);		
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}
				Paint_Reset_Buttons[1].SetActive (true);
				RimsPlayerPrefs.Rims_Check = true;
				Clickable6.SetActive (true);
				PlayerPrefs.SetInt ("Rims1", 0);
				PlayerPrefs.SetInt ("Rims2", 0);
				PlayerPrefs.SetInt ("Rims3", 0);
				PlayerPrefs.SetInt ("Rims4", 1);
				PlayerPrefs.SetInt ("Rims5", 0);
				PlayerPrefs.SetInt ("Rims6", 0);

		
				RimsAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Rims_Pannel1", 1.5f);		
		}else 
		{
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);

		}

	}

	/// <summary>
	/// Buys rim style 5 for 195 diamonds. For example, 200 diamonds leaves 5, which is below the
	/// cheapest sticker price of 50, so the next sticker purchase would show the not-enough-credit
	/// panel.
	/// </summary>
	public void Rims5()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 195)	
		{					
			Analytics.CustomEvent ("PaintShop_Rims5_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 195;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

			PlayerPrefs.SetInt ("P_Rims_5", 1);
			PlayerPrefs.SetInt ("F_Rims_1", 0);
			PlayerPrefs.SetInt ("F_Rims_2", 0);
			PlayerPrefs.SetInt ("F_Rims_3", 0);
			PlayerPrefs.SetInt ("F_Rims_4", 0);
			PlayerPrefs.SetInt ("F_Rims_5", 1);
			PlayerPrefs.SetInt ("F_Rims_6", 0);

				CheckUnLocked = true;
				SP_Anim.SetActive (true);		
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}
				Paint_Reset_Buttons[1].SetActive (true);
				RimsPlayerPrefs.Rims_Check = true;
				Clickable6.SetActive (true);
				PlayerPrefs.SetInt ("Rims1", 0);
				PlayerPrefs.SetInt ("Rims2", 0);
				PlayerPrefs.SetInt ("Rims3", 0);
				PlayerPrefs.SetInt ("Rims4", 0);
				PlayerPrefs.SetInt ("Rims5", 1);
				PlayerPrefs.SetInt ("Rims6", 0);

		
				RimsAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Rims_Pannel1", 1.5f);		
		}else 
		{
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);

		}

	}

	/// <summary>
	/// Buys rim style 6 for 250 diamonds, the highest price in this class, otherwise the same as
	/// the other rim purchases.
	/// </summary>
	public void Rims6()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 250)	
		{					
			Analytics.CustomEvent ("PaintShop_Rims6_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 250;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

			PlayerPrefs.SetInt ("P_Rims_6", 1);
			PlayerPrefs.SetInt ("F_Rims_1", 0);
			PlayerPrefs.SetInt ("F_Rims_2", 0);
			PlayerPrefs.SetInt ("F_Rims_3", 0);
			PlayerPrefs.SetInt ("F_Rims_4", 0);
			PlayerPrefs.SetInt ("F_Rims_5", 0);
			PlayerPrefs.SetInt ("F_Rims_6", 1);

				CheckUnLocked = true;
				SP_Anim.SetActive (true);		
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}
				Paint_Reset_Buttons[1].SetActive (true);
				RimsPlayerPrefs.Rims_Check = true;
				Clickable6.SetActive (true);
				PlayerPrefs.SetInt ("Rims1", 0);
				PlayerPrefs.SetInt ("Rims2", 0);
				PlayerPrefs.SetInt ("Rims3", 0);
				PlayerPrefs.SetInt ("Rims4", 0);
				PlayerPrefs.SetInt ("Rims5", 0);
				PlayerPrefs.SetInt ("Rims6", 1);
				


				RimsAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Rims_Pannel1", 1.5f);		
		}else 
		{
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);

		}

	}


	/// <summary>
	/// Second stage after a rim purchase. It plays C3_6Anim on Show_Object, closes the rims panel,
	/// turns off Clickable6 and SP_Anim, then waits 0.5 s before calling Rims_Pannel2.
	/// </summary>
	void Rims_Pannel1()
	{
		Show_Object.GetComponent<Animation> ().Play ("C3_6Anim");
		RimsPannel.SetActive (false);
		Clickable6.SetActive (false);
		SP_Anim.SetActive (false);
		Invoke("Rims_Pannel2",0.5f);
	}

	/// <summary>
	/// Opens the stickers step: shows Rims_Grey_P and Rims_Green, swaps Stickers_Grey_P for
	/// Stickers_White and opens StickersPannel. Each line sets a fixed state, so the result does
	/// not depend on what was active before.
	/// </summary>
	void Rims_Pannel2()
	{
		Rims_Grey_P.SetActive (true);
		Rims_Green.SetActive (true);
		Stickers_Grey_P.SetActive (false);
		Stickers_White.SetActive (true);
		StickersPannel.SetActive (true);
	}

	/// <summary>
	/// Buys sticker style 1 for 50 diamonds, the cheapest item in this class. It uses the same
	/// inclusive check and failure path as the rims.
	/// </summary>
	public void Stickers1()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 50)	
		{										
			Analytics.CustomEvent ("PaintShop_Stickers1_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 50;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

			// As with P_Rims_N, P_Stickers_N is only ever set to 1 in this class and is never
			// cleared when another sticker is bought.
			PlayerPrefs.SetInt ("P_Stickers_1", 1);
				CheckUnLocked = true;
				SP_Anim.SetActive (true);	

				
				

				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}

				Paint_Reset_Buttons[2].SetActive (true);
				// Sticker purchases keep two matching flag-and-key pairs: StickersPlayerPrefs with
				// the Stickers keys, and Fueling_Stickers_PPF with the F_Stickers keys.
				StickersPlayerPrefs.Stickers_Check = true;
				Clickable6.SetActive (true);
				PlayerPrefs.SetInt ("Stickers1", 1);
				PlayerPrefs.SetInt ("Stickers2", 0);
				PlayerPrefs.SetInt ("Stickers3", 0);
				PlayerPrefs.SetInt ("Stickers4", 0);
				PlayerPrefs.SetInt ("Stickers5", 0);
				PlayerPrefs.SetInt ("Stickers6", 0);

				// The F_Stickers keys mirror the Stickers keys above, so after any sticker
				// purchase in this class both sets name the same sticker.
				Fueling_Stickers_PPF.Stickers_Check = true;
				PlayerPrefs.SetInt ("F_Stickers1", 1);
				PlayerPrefs.SetInt ("F_Stickers2", 0);
				PlayerPrefs.SetInt ("F_Stickers3", 0);
				PlayerPrefs.SetInt ("F_Stickers4", 0);
				PlayerPrefs.SetInt ("F_Stickers5", 0);
				PlayerPrefs.SetInt ("F_Stickers6", 0);


				// Stickers_Pannel1 is looked up by name and runs 1.5 s later, the same delay used
				// after rim and paint design purchases.
				StickersAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Stickers_Pannel1", 1.5f);	

		} else 
		{
			// Balance too low: no diamonds are taken and no selection key is written. Only the
			// not-enough-credit feedback appears.
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);

		}


	}

	/// <summary>
	/// Buys sticker style 2 for 70 diamonds. For example, 100 diamonds leaves 30, and both
	/// Stickers2 and F_Stickers2 become the selected keys.
	/// </summary>
	public void Stickers2()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 70)	
			{					
			Analytics.CustomEvent ("PaintShop_Stickers2_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 70;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

				PlayerPrefs.SetInt ("P_Stickers_2", 1);
				CheckUnLocked = true;
				SP_Anim.SetActive (true);		
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);     
				}
				Paint_Reset_Buttons[2].SetActive (true);
				StickersPlayerPrefs.Stickers_Check = true;
				Clickable6.SetActive (true);
				PlayerPrefs.SetInt ("Stickers1", 0);
				PlayerPrefs.SetInt ("Stickers2", 1);
				PlayerPrefs.SetInt ("Stickers3", 0);
				PlayerPrefs.SetInt ("Stickers4", 0);
				PlayerPrefs.SetInt ("Stickers5", 0);
				PlayerPrefs.SetInt ("Stickers6", 0);

				Fueling_Stickers_PPF.Stickers_Check = true;
				PlayerPrefs.SetInt ("F_Stickers1", 0);
				PlayerPrefs.SetInt ("F_Stickers2", 1);
				PlayerPrefs.SetInt ("F_Stickers3", 0);
				PlayerPrefs.SetInt ("F_Stickers4", 0);
				PlayerPrefs.SetInt ("F_Stickers5", 0);
				PlayerPrefs.SetInt ("F_Stickers6", 0);




				StickersAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Stickers_Pannel1", 1.5f);		
			}else 
			{
				BG_Particle.SetActive (true);
				Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
				NotEnoughCredit.SetActive (true);

			}

	}

	/// <summary>
	/// Buys sticker style 3 for 90 diamonds, otherwise the same as Stickers1 with index 3 selected
	/// in both key sets.
	/// </summary>
	public void Stickers3()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 90)	
		{					
			Analytics.CustomEvent ("PaintShop_Stickers3_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 90;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

				PlayerPrefs.SetInt ("P_Stickers_3", 1);
				CheckUnLocked = true;
				SP_Anim.SetActive (true);		
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}
				Paint_Reset_Buttons[2].SetActive (true);
				StickersPlayerPrefs.Stickers_Check = true;
				Clickable6.SetActive (true);
				PlayerPrefs.SetInt ("Stickers1", 0);
				PlayerPrefs.SetInt ("Stickers2", 0);
				PlayerPrefs.SetInt ("Stickers3", 1);
				PlayerPrefs.SetInt ("Stickers4", 0);
				PlayerPrefs.SetInt ("Stickers5", 0);
				PlayerPrefs.SetInt ("Stickers6", 0);

				Fueling_Stickers_PPF.Stickers_Check = true;
				PlayerPrefs.SetInt ("F_Stickers1", 0);
				PlayerPrefs.SetInt ("F_Stickers2", 0);
				PlayerPrefs.SetInt ("F_Stickers3", 1);
				PlayerPrefs.SetInt ("F_Stickers4", 0);
				PlayerPrefs.SetInt ("F_Stickers5", 0);
				PlayerPrefs.SetInt ("F_Stickers6", 0);


				StickersAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Stickers_Pannel1", 1.5f);		
		}else 
		{
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);

		}

	}

	/// <summary>
	/// Buys sticker style 4 for 135 diamonds. As with all sticker purchases, the analytics event,
	/// deduction and key writes happen only on success.
	/// </summary>
	public void Stickers4()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 135)	
		{					
			Analytics.CustomEvent ("PaintShop_Stickers4_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 135;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

				PlayerPrefs.SetInt ("P_Stickers_4", 1);
				CheckUnLocked = true;
				SP_Anim.SetActive (true);		
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}
				Paint_Reset_Buttons[2].SetActive (true);
				StickersPlayerPrefs.Stickers_Check = true;
				Clickable6.SetActive (true);
				PlayerPrefs.SetInt ("Stickers1", 0);
				PlayerPrefs.SetInt ("Stickers2", 0);
				PlayerPrefs.SetInt ("Stickers3", 0);
				PlayerPrefs.SetInt ("Stickers4", 1);
				PlayerPrefs.SetInt ("Stickers5", 0);
				PlayerPrefs.SetInt ("Stickers6", 0);

				Fueling_Stickers_PPF.Stickers_Check = true;
				PlayerPrefs.SetInt ("F_Stickers1", 0);
				PlayerPrefs.SetInt ("F_Stickers2", 0);
				PlayerPrefs.SetInt ("F_Stickers3", 0);
				PlayerPrefs.SetInt ("F_Stickers4", 1);
				PlayerPrefs.SetInt ("F_Stickers5", 0);
				PlayerPrefs.SetInt ("F_Stickers6", 0);


				StickersAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Stickers_Pannel1", 1.5f);	
		}else 
		{
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);

		}

	}


	/// <summary>
	/// Buys sticker style 5 for 170 diamonds, the same price as paint design 5. Here the comparison
	/// includes the price, so a balance of exactly 170 is enough and leaves 0.
	/// </summary>
	public void Stickers5()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 170)	
		{					
			Analytics.CustomEvent ("PaintShop_Stickers5_Unlocked", new Dictionary<string, object> ());
			int Diamond = PlayerPrefs.GetInt ("Diamond");		
			Diamond -= 170;											
			PlayerPrefs.SetInt ("Diamond", Diamond);					

				PlayerPrefs.SetInt ("P_Stickers_5", 1);
				CheckUnLocked = true;
				SP_Anim.SetActive (true);		
				if (PlayerPrefs.GetInt ("B") != 1) 
				{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);       
				}
				Paint_Reset_Buttons[2].SetActive (true);
				Clickable6.SetActive (true);
				StickersPlayerPrefs.Stickers_Check = true;
				PlayerPrefs.SetInt ("Stickers1", 0);
				PlayerPrefs.SetInt ("Stickers2", 0);
				PlayerPrefs.SetInt ("Stickers3", 0);
				PlayerPrefs.SetInt ("Stickers4", 0);
				PlayerPrefs.SetInt ("Stickers5", 1);
				PlayerPrefs.SetInt ("Stickers6", 0);

				Fueling_Stickers_PPF.Stickers_Check = true;
				PlayerPrefs.SetInt ("F_Stickers1", 0);
				PlayerPrefs.SetInt ("F_Stickers2", 0);
				PlayerPrefs.SetInt ("F_Stickers3", 0);
				PlayerPrefs.SetInt ("F_Stickers4", 0);
				PlayerPrefs.SetInt ("F_Stickers5", 1);
				PlayerPrefs.SetInt ("F_Stickers6", 0);
					

		

				StickersAnim.GetComponent<Animation> ().Play ("PannelDown");					
				Invoke ("Stickers_Pannel1", 1.5f);		
		}else 
		{
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);

		}



	}

}
