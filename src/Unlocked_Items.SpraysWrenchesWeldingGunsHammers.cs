/*
 * Spends a "Diamond" balance kept in PlayerPrefs to unlock one tier (1 to 6) of the spray, wrench,
 * welding gun or hammer tool. Each public handler compares the balance with its own fixed price.
 * On success it deducts that price, writes a per-item purchase key, writes 1 to the chosen tier's
 * key and 0 to its five siblings, raises a static flag on a tool-specific class, shows the tool
 * and its guide arrow, plays "PannelDown", and then uses Invoke to call a closing method by name
 * 1.5 seconds later. When the balance is short, it shows a particle object and a not-enough panel
 * and sends an analytics event, and no stored value changes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
public partial class Unlocked_Items : MonoBehaviour
{
	/// <summary>
	/// Costs 190. A balance of 250 passes and leaves 60, while 189 takes the else branch. Only this
	/// handler also fills SprayLevel, bumps the "RR_Spray6" counter and sets
	/// RustRemoverSprayCounter.Check_Spray_Level.
	/// </summary>
	public void Spray6()
	{
		// The check uses >= with the same price that is deducted below, so a balance of exactly
		// 190 passes and the deduction leaves 0 rather than a negative value.
		if(PlayerPrefs.GetInt("Diamond")>=190)
		{
			Analytics.CustomEvent("ChassisRepairShop_Spray6_Unlocked",new Dictionary < string,object>());
			SprayLevel.SetActive(true);
			SprayBarMove.fillAmount=1f;
			// A missing key reads as 0, so the first purchase stores 1, and each later call adds 1
			// more.
			PlayerPrefs.SetInt("RR_Spray6",(PlayerPrefs.GetInt("RR_Spray6")+1));
			RustRemoverSprayCounter.Check_Spray_Level=true;
			// The balance is read again here instead of reusing the value from the check, and the
			// new total is written straight back.
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=190;
			PlayerPrefs.SetInt("Diamond",Diamond);
			// This handler never reads P_Spray_6, so calling it again after an unlock charges
			// another 190 and writes the same 1.
			PlayerPrefs.SetInt("P_Spray_6",1);
			// Every successful handler in this file sets the shared CheckUnLocked field to true,
			// and none of them clears it.
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			// The clip plays unless the "B" key holds exactly 1. A missing key reads as 0, so the
			// sound plays by default.
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			SprayPlayerPref.SprayCheck=true;
			// After these six writes exactly one of Spray1 to Spray6 holds 1, and here it is
			// Spray6. Any earlier tier selection is overwritten.
			PlayerPrefs.SetInt("Spray1",0);
			PlayerPrefs.SetInt("Spray2",0);
			PlayerPrefs.SetInt("Spray3",0);
			PlayerPrefs.SetInt("Spray4",0);
			PlayerPrefs.SetInt("Spray5",0);
			PlayerPrefs.SetInt("Spray6",1);
			SprayTransform.SetActive(true);
			Brush_Arrow1.SetActive(true);
			// Calls GetComponent on SprayAnim, so that object must carry an Animation component
			// with a clip named "PannelDown".
			SprayAnim.GetComponent<Animation>().Play("PannelDown");
			// Invoke finds the method by its string name. Renaming Spray_Cross1 without changing
			// this string means the panel is never closed. The 1.5 s delay lets the panel
			// animation run before the objects are hidden.
			Invoke("Spray_Cross1",1.5f);
		}
		else
		{
			// Failure path: no PlayerPrefs key is written and nothing is deducted. Only the
			// particle object and the NotEnoughCredit panel are turned on.
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Runs 1.5 s after a spray purchase. It hides the SP_Anim object that the purchase turned on,
	/// along with the spray panel and Clickable3.
	/// </summary>
	void Spray_Cross1()
	{
		SP_Anim.SetActive(false);
		SprayPannel.SetActive(false);
		Clickable3.SetActive(false);
	}
	/// <summary>
	/// Costs 55. A balance of 60 leaves 5. It follows the same sequence as the spray handler but
	/// without the level fill or counter, and it passes the guide from the brush arrow to
	/// WrenchArrow1.
	/// </summary>
	public void Wrench1()
	{
		if(PlayerPrefs.GetInt("Diamond")>=55)
		{
			Analytics.CustomEvent("ChassisRepairShop_Wrench1_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=55;
			PlayerPrefs.SetInt("Diamond",Diamond);
			// This handler never checks P_Wrench_1, so buying it again charges another 55.
			PlayerPrefs.SetInt("P_Wrench_1",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			// One-hot selection: Wrench1 becomes 1 and Wrench2 to Wrench6 become 0, so only the
			// last tier bought stays selected.
			PlayerPrefs.SetInt("Wrench1",1);
			PlayerPrefs.SetInt("Wrench2",0);
			PlayerPrefs.SetInt("Wrench3",0);
			PlayerPrefs.SetInt("Wrench4",0);
			PlayerPrefs.SetInt("Wrench5",0);
			PlayerPrefs.SetInt("Wrench6",0);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			// Hides the brush arrow so that only the wrench arrow is shown after this purchase.
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			// All six wrench handlers schedule the same closing method, Wrench_Pannel, by name.
			Invoke("Wrench_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 80. A balance of 100 leaves 20. The steps match Wrench1 except that Wrench2 is the key
	/// set to 1.
	/// </summary>
	public void Wrench2()
	{
		if(PlayerPrefs.GetInt("Diamond")>=80)
		{
			Analytics.CustomEvent("ChassisRepairShop_Wrench2_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=80;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_Wrench_2",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			PlayerPrefs.SetInt("Wrench1",0);
			PlayerPrefs.SetInt("Wrench2",1);
			PlayerPrefs.SetInt("Wrench3",0);
			PlayerPrefs.SetInt("Wrench4",0);
			PlayerPrefs.SetInt("Wrench5",0);
			PlayerPrefs.SetInt("Wrench6",0);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Wrench_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 100. A balance of exactly 100 passes the &gt;= check and leaves 0. Wrench3 is the key
	/// set to 1.
	/// </summary>
	public void Wrench3()
	{
		if(PlayerPrefs.GetInt("Diamond")>=100)
		{
			Analytics.CustomEvent("ChassisRepairShop_Wrench3_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=100;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_Wrench_3",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			PlayerPrefs.SetInt("Wrench1",0);
			PlayerPrefs.SetInt("Wrench2",0);
			PlayerPrefs.SetInt("Wrench3",1);
			PlayerPrefs.SetInt("Wrench4",0);
			PlayerPrefs.SetInt("Wrench5",0);
			PlayerPrefs.SetInt("Wrench6",0);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Wrench_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 145. A balance of 144 fails and writes nothing, while 200 leaves 55. Wrench4 is the
	/// key set to 1.
	/// </summary>
	public void Wrench4()
	{
		if(PlayerPrefs.GetInt("Diamond")>=145)
		{
			Analytics.CustomEvent("ChassisRepairShop_Wrench4_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=145;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_Wrench_4",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			PlayerPrefs.SetInt("Wrench1",0);
			PlayerPrefs.SetInt("Wrench2",0);
			PlayerPrefs.SetInt("Wrench3",0);
			PlayerPrefs.SetInt("Wrench4",1);
			PlayerPrefs.SetInt("Wrench5",0);
			PlayerPrefs.SetInt("Wrench6",0);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Wrench_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 195. A balance of 300 leaves 105. Wrench5 is the key set to 1.
	/// </summary>
	public void Wrench5()
	{
		if(PlayerPrefs.GetInt("Diamond")>=195)
		{
			Analytics.CustomEvent("ChassisRepairShop_Wrench5_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=195;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_Wrench_5",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			PlayerPrefs.SetInt("Wrench1",0);
			PlayerPrefs.SetInt("Wrench2",0);
			PlayerPrefs.SetInt("Wrench3",0);
			PlayerPrefs.SetInt("Wrench4",0);
			PlayerPrefs.SetInt("Wrench5",1);
			PlayerPrefs.SetInt("Wrench6",0);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Wrench_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 250, the highest price in this file. A balance of 249 takes the else branch. Wrench6
	/// is the key set to 1.
	/// </summary>
	public void Wrench6()
	{
		if(PlayerPrefs.GetInt("Diamond")>=250)
		{
			Analytics.CustomEvent("ChassisRepairShop_Wrench6_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=250;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_Wrench_6",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			PlayerPrefs.SetInt("Wrench1",0);
			PlayerPrefs.SetInt("Wrench2",0);
			PlayerPrefs.SetInt("Wrench3",0);
			PlayerPrefs.SetInt("Wrench4",0);
			PlayerPrefs.SetInt("Wrench5",0);
			PlayerPrefs.SetInt("Wrench6",1);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Wrench_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Shared delayed close for all six wrench handlers. It hides SP_Anim, WrenchPannel and
	/// Clickable3.
	/// </summary>
	void Wrench_Pannel()
	{
		SP_Anim.SetActive(false);
		WrenchPannel.SetActive(false);
		Clickable3.SetActive(false);
	}
	/// <summary>
	/// Costs 80. A balance of 90 leaves 10. It selects Weld1 and hides both the brush and the
	/// wrench arrows, so only WeldArrow1 stays visible.
	/// </summary>
	public void WeldingGun1()
	{
		if(PlayerPrefs.GetInt("Diamond")>=80)
		{
			Analytics.CustomEvent("ChassisRepairShop_WeldingGun1_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=80;
			PlayerPrefs.SetInt("Diamond",Diamond);
			// The purchase key is written with no earlier check, so buying the same tier again
			// charges again.
			PlayerPrefs.SetInt("P_WeldingGun_1",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			// Sets the static WeldingCheck flag on WeldingPlayerpref. The key is spelled with a
			// lower-case "pref", unlike WrenchPlayerPref.
			WeldingPlayerpref.WeldingCheck=true;
			// The keys are named Weld1 to Weld6, not WeldingGun, and exactly one of them ends as
			// 1.
			PlayerPrefs.SetInt("Weld1",1);
			PlayerPrefs.SetInt("Weld2",0);
			PlayerPrefs.SetInt("Weld3",0);
			PlayerPrefs.SetInt("Weld4",0);
			PlayerPrefs.SetInt("Weld5",0);
			PlayerPrefs.SetInt("Weld6",0);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			// Turns off the wrench arrow as well as the brush arrow, because both may still be
			// showing from earlier purchases.
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Weld_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 105. A balance of 105 leaves 0. Weld2 is the key set to 1.
	/// </summary>
	public void WeldingGun2()
	{
		if(PlayerPrefs.GetInt("Diamond")>=105)
		{
			Analytics.CustomEvent("ChassisRepairShop_WeldingGun2_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=105;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_WeldingGun_2",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",0);
			PlayerPrefs.SetInt("Weld2",1);
			PlayerPrefs.SetInt("Weld3",0);
			PlayerPrefs.SetInt("Weld4",0);
			PlayerPrefs.SetInt("Weld5",0);
			PlayerPrefs.SetInt("Weld6",0);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Weld_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 116. A balance of 120 leaves 4. Weld3 is the key set to 1.
	/// </summary>
	public void WeldingGun3()
	{
		if(PlayerPrefs.GetInt("Diamond")>=116)
		{
			Analytics.CustomEvent("ChassisRepairShop_WeldingGun3_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=116;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_WeldingGun_3",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",0);
			PlayerPrefs.SetInt("Weld2",0);
			PlayerPrefs.SetInt("Weld3",1);
			PlayerPrefs.SetInt("Weld4",0);
			PlayerPrefs.SetInt("Weld5",0);
			PlayerPrefs.SetInt("Weld6",0);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Weld_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 135. A balance of 134 fails with nothing written. Weld4 is the key set to 1.
	/// </summary>
	public void WeldingGun4()
	{
		if(PlayerPrefs.GetInt("Diamond")>=135)
		{
			Analytics.CustomEvent("ChassisRepairShop_WeldingGun4_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=135;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_WeldingGun_4",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",0);
			PlayerPrefs.SetInt("Weld2",0);
			PlayerPrefs.SetInt("Weld3",0);
			PlayerPrefs.SetInt("Weld4",1);
			PlayerPrefs.SetInt("Weld5",0);
			PlayerPrefs.SetInt("Weld6",0);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Weld_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 170. A balance of 200 leaves 30. Weld5 is the key set to 1.
	/// </summary>
	public void WeldingGun5()
	{
		if(PlayerPrefs.GetInt("Diamond")>=170)
		{
		Analytics.CustomEvent("ChassisRepairShop_WeldingGun5_Unlocked",new Dictionary < string,object>());
		int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=170;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_WeldingGun_5",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",0);
			PlayerPrefs.SetInt("Weld2",0);
			PlayerPrefs.SetInt("Weld3",0);
			PlayerPrefs.SetInt("Weld4",0);
			PlayerPrefs.SetInt("Weld5",1);
			PlayerPrefs.SetInt("Weld6",0);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Weld_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 220. A balance of 220 passes and leaves 0. Weld6 is the key set to 1.
	/// </summary>
	public void WeldingGun6()
	{
		if(PlayerPrefs.GetInt("Diamond")>=220)
		{
		Analytics.CustomEvent("ChassisRepairShop_WeldingGun6_Unlocked",new Dictionary < string,object>());
		int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=220;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_WeldingGun_6",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",0);
			PlayerPrefs.SetInt("Weld2",0);
			PlayerPrefs.SetInt("Weld3",0);
			PlayerPrefs.SetInt("Weld4",0);
			PlayerPrefs.SetInt("Weld5",0);
			PlayerPrefs.SetInt("Weld6",1);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			// All six welding handlers close through Weld_Pannel after the same 1.5 s delay.
			Invoke("Weld_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Delayed close for the welding purchases. It hides SP_Anim, WeldPannel and Clickable3.
	/// </summary>
	void Weld_Pannel()
	{
		SP_Anim.SetActive(false);
		WeldPannel.SetActive(false);
		Clickable3.SetActive(false);
	}
	/// <summary>
	/// Costs 50, the lowest price here. A balance of 80 leaves 30. It selects Hammer1 and hides the
	/// weld, brush and wrench arrows, so only HammerArrow1 is shown.
	/// </summary>
	public void Hammer1()
	{
		if(PlayerPrefs.GetInt("Diamond")>=50)
		{
			Analytics.CustomEvent("ChassisRepairShop_Hammer1_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=50;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_Hammer_1",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			// Sets the static HammerCheck flag on HammerPlayerpref, in the same way the other tool
			// flags are set above.
			HammerPlayerpref.HammerCheck=true;
			// One-hot over Hammer1 to Hammer6. Only the tier bought in this call stays at 1.
			PlayerPrefs.SetInt("Hammer1",1);
			PlayerPrefs.SetInt("Hammer2",0);
			PlayerPrefs.SetInt("Hammer3",0);
			PlayerPrefs.SetInt("Hammer4",0);
			PlayerPrefs.SetInt("Hammer5",0);
			PlayerPrefs.SetInt("Hammer6",0);
			HammerTransform.SetActive(true);
			HammerArrow1.SetActive(true);
			WeldArrow1.SetActive(false);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			HammerAnim.GetComponent<Animation>().Play("PannelDown");
			// Schedules the hammer panel's close by the string name "Hammer_Pannel". The string
			// must match that method's exact name for the delayed close to happen.
			Invoke("Hammer_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Costs 75. A balance of 100 leaves 25. The steps match Hammer1 except that Hammer2 is the key
	/// set to 1.
	/// </summary>
	public void Hammer2()
	{
		if(PlayerPrefs.GetInt("Diamond")>=75)
		{
			Analytics.CustomEvent("ChassisRepairShop_Hammer2_Unlocked",new Dictionary < string,object>());
			int Diamond=PlayerPrefs.GetInt("Diamond");
			Diamond-=75;
			PlayerPrefs.SetInt("Diamond",Diamond);
			PlayerPrefs.SetInt("P_Hammer_2",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			HammerPlayerpref.HammerCheck=true;
			PlayerPrefs.SetInt("Hammer1",0);
			PlayerPrefs.SetInt("Hammer2",1);
			PlayerPrefs.SetInt("Hammer3",0);
			PlayerPrefs.SetInt("Hammer4",0);
			PlayerPrefs.SetInt("Hammer5",0);
			PlayerPrefs.SetInt("Hammer6",0);
			HammerTransform.SetActive(true);
			HammerArrow1.SetActive(true);
			WeldArrow1.SetActive(false);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			HammerAnim.GetComponent<Animation>().Play("PannelDown");
			// Uses the same delayed close as Hammer1, called by name 1.5 s after the purchase.
			Invoke("Hammer_Pannel",1.5f);
		}
		else
		{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel",new Dictionary < string,object>());
			NotEnoughCredit.SetActive(true);
		}
	}
}
