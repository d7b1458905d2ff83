/*
 * Sells shop items for an in-game currency kept in PlayerPrefs under "Diamond": six inflator, six
 * small screw and five bulb variants, each through its own public method of the same shape. A
 * method compares the balance with a fixed price. On success it deducts the price, writes an
 * ownership key, and writes a group of six selection keys so that only the bought variant is 1. It
 * then sets a static check flag on a helper class and plays a closing animation. On failure it
 * only shows the not-enough-credit UI. After a successful purchase, Invoke runs a per-group close
 * method by name 1.5 seconds later, which hides the shared SP_Anim object and that group's panel.
 */
using UnityEngine;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour {

    /// <summary>
    /// Buys the third inflator for 95 diamonds and makes it the selected inflator; it takes no
    /// arguments and returns nothing, so it can be wired directly to a UI button.
    /// </summary>
    public void Inflator3()
    {
        // The test is >=, so a balance equal to the price is enough: with exactly 95 diamonds the
        // purchase goes through and leaves 0, while 94 falls to the else branch. A missing
        // "Diamond" key reads as 0, so every purchase fails until the balance has been written.
        if (PlayerPrefs.GetInt("Diamond") >= 95)
        {
            // The event is sent with an empty parameter dictionary, so only the event name tells
            // which item was bought.
            Analytics.CustomEvent("TyreShop_Inflator3_Unlocked",new System.Collections.Generic.Dictionary<string,object>() );         

            // The balance is read again instead of reusing the value from the check; both reads
            // happen in the same call, so they return the same number. Example: 100 diamonds
            // becomes 5 after 95 is subtracted and written back.
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 95;
            PlayerPrefs.SetInt("Diamond", Diamond);
            // The "P_Inflator3" key records that the item is owned, separately from the
            // "InflatorN" keys below, which only record which inflator is currently chosen.
            PlayerPrefs.SetInt("P_Inflator3", 1);
            // CheckUnLocked is set to true by every successful purchase in this file and is never
            // set back to false here.
            CheckUnLocked = true;
            // The panel sound plays unless "B" holds exactly 1; a missing "B" key reads as 0, so
            // the sound plays by default.
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            // Shows InflatorTransform and raises the static InflatorCheck flag on
            // PlayerPrefsInflator, so any code that reads that flag sees that an inflator was just
            // bought.
            InflatorTransform.SetActive(true);
            PlayerPrefsInflator.InflatorCheck = true;
            // All six selection keys are written, not only the bought one, so afterwards exactly
            // one of "Inflator1" to "Inflator6" is 1, whatever was selected before. Adding a
            // seventh inflator means every inflator method must also write the new key, or two
            // could end up selected.
            PlayerPrefs.SetInt("Inflator1", 0);
            PlayerPrefs.SetInt("Inflator2", 0);
            PlayerPrefs.SetInt("Inflator3", 1);
            PlayerPrefs.SetInt("Inflator4", 0);
            PlayerPrefs.SetInt("Inflator5", 0);
            PlayerPrefs.SetInt("Inflator6", 0);
            // SP_Anim is shown while the panel leaves and is hidden again by InflatorClosePannel2;
            // the screw and bulb flows toggle the same object.
            SP_Anim.SetActive(true);
            // The Animation component is looked up on every purchase, and the clip named
            // "PannelDown" has to exist on it for the panel to move.
            InflatorPannelAnim.GetComponent<Animation>().Play("PannelDown");
            // The 1.5 second delay gives the "PannelDown" clip time to play before the panel is
            // deactivated. The target is named by a string, so renaming InflatorClosePannel2 is
            // not caught at compile time.
            Invoke("InflatorClosePannel2", 1.5f);
        }
        else
        {

            // On insufficient funds nothing is deducted or saved; only the background particle and
            // the NotEnoughCredit panel are activated, and no method here turns them off again.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());         
      
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same flow as Inflator3 at a price of 120, selecting the fourth inflator. Here InflatorCheck
    /// is set before the sound instead of after it; the two steps do not depend on each other, so
    /// the result is the same.
    /// </summary>
    public void Inflator4()
    {
        // Example: 119 diamonds fails, 120 succeeds and leaves 0, and 200 leaves 80.
        if (PlayerPrefs.GetInt("Diamond") >= 120)
        {
            Analytics.CustomEvent("TyreShop_Inflator4_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 120;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Inflator4", 1);
            CheckUnLocked = true;
            PlayerPrefsInflator.InflatorCheck = true;
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            InflatorTransform.SetActive(true);
            PlayerPrefs.SetInt("Inflator1", 0);
            PlayerPrefs.SetInt("Inflator2", 0);
            PlayerPrefs.SetInt("Inflator3", 0);
            PlayerPrefs.SetInt("Inflator4", 1);
            PlayerPrefs.SetInt("Inflator5", 0);
            PlayerPrefs.SetInt("Inflator6", 0);
            SP_Anim.SetActive(true);
            InflatorPannelAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("InflatorClosePannel2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());   
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same flow as the other inflator methods at a price of 135, selecting the fifth inflator and
    /// writing "P_Inflator5".
    /// </summary>
    public void Inflator5()
    {
        // Example: 140 diamonds succeeds and leaves 5; 134 shows the not-enough-credit panel.
        if (PlayerPrefs.GetInt("Diamond") >= 135)
        {
            Analytics.CustomEvent("TyreShop_Inflator5_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 135;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Inflator5", 1);
            CheckUnLocked = true;
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            PlayerPrefsInflator.InflatorCheck = true;
            InflatorTransform.SetActive(true);
            PlayerPrefs.SetInt("Inflator1", 0);
            PlayerPrefs.SetInt("Inflator2", 0);
            PlayerPrefs.SetInt("Inflator3", 0);
            PlayerPrefs.SetInt("Inflator4", 0);
            PlayerPrefs.SetInt("Inflator5", 1);
            PlayerPrefs.SetInt("Inflator6", 0);
            SP_Anim.SetActive(true);
            InflatorPannelAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("InflatorClosePannel2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());       
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same flow at 195 diamonds, selecting the sixth inflator; this is the highest inflator price
    /// in the file.
    /// </summary>
    public void Inflator6()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 195)
        {
            Analytics.CustomEvent("TyreShop_Inflator6_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 195;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Inflator6", 1);
            CheckUnLocked = true;
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            PlayerPrefsInflator.InflatorCheck = true;
            InflatorTransform.SetActive(true);
            PlayerPrefs.SetInt("Inflator1", 0);
            PlayerPrefs.SetInt("Inflator2", 0);
            PlayerPrefs.SetInt("Inflator3", 0);
            PlayerPrefs.SetInt("Inflator4", 0);
            PlayerPrefs.SetInt("Inflator5", 0);
            PlayerPrefs.SetInt("Inflator6", 1);
            SP_Anim.SetActive(true);
            InflatorPannelAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("InflatorClosePannel2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());   
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Close step for the inflator panel, reached only through the Invoke in the inflator purchase
    /// methods. It hides SP_Anim, Clickable and InflatorPannel; nothing in this file activates
    /// InflatorPannel or Clickable again.
    /// </summary>
    void InflatorClosePannel2()
    {
        SP_Anim.SetActive(false);
        Clickable.SetActive(false);
        InflatorPannel.SetActive(false);
    }


    /// <summary>
    /// Buys the first small screw for 85 diamonds and makes it the selected screw. It follows the
    /// inflator pattern, but activates SP_Anim before the sound, animates ScrewPannelAnim2 and
    /// closes through Screw_Cross2.
    /// </summary>
    public void Screw_Small1()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 85)
        {
            Analytics.CustomEvent("ElectricianShop_Screw1_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 85;
            PlayerPrefs.SetInt("Diamond", Diamond);
            // Ownership uses the "P_Screw_Small_N" key names, while selection uses "S_ScrewN"; a
            // new screw needs keys in both schemes.
            PlayerPrefs.SetInt("P_Screw_Small_1", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            // The "PannelDown" clip is played on the second screw panel's Animation component, and
            // Screw_Cross2 hides that same panel.
            ScrewPannelAnim2.GetComponent<Animation>().Play("PannelDown");
            // ScrewArrow and Screw_2 are shown, and the static MannualScrewCheck flag is raised,
            // on every screw purchase whichever screw was bought.
            ScrewArrow.SetActive(true);
            MannualScrewPlayerPref.MannualScrewCheck = true;
            // Only "S_Screw1" ends at 1; the other five are cleared, so the saved selection stays
            // one-hot.
            PlayerPrefs.SetInt("S_Screw1", 1);
            PlayerPrefs.SetInt("S_Screw2", 0);
            PlayerPrefs.SetInt("S_Screw3", 0);
            PlayerPrefs.SetInt("S_Screw4", 0);
            PlayerPrefs.SetInt("S_Screw5", 0);
            PlayerPrefs.SetInt("S_Screw6", 0);
            Screw_2.SetActive(true);
            // Screw_Cross2 is run by name 1.5 seconds later, once the panel animation has had time
            // to play.
            Invoke("Screw_Cross2", 1.5f);
        }
        else
        {
            // Same failure path as the inflators: the balance is left unchanged and only
            // BG_Particle and NotEnoughCredit are shown.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());               
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same as Screw_Small1 at 110 diamonds, writing "P_Screw_Small_2" and selecting "S_Screw2".
    /// </summary>
    public void Screw_Small2()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 110)
        {
            Analytics.CustomEvent("ElectricianShop_Screw2_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 110;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Screw_Small_2", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            ScrewPannelAnim2.GetComponent<Animation>().Play("PannelDown");
            ScrewArrow.SetActive(true);
            MannualScrewPlayerPref.MannualScrewCheck = true;
            PlayerPrefs.SetInt("S_Screw1", 0);
            PlayerPrefs.SetInt("S_Screw2", 1);
            PlayerPrefs.SetInt("S_Screw3", 0);
            PlayerPrefs.SetInt("S_Screw4", 0);
            PlayerPrefs.SetInt("S_Screw5", 0);
            PlayerPrefs.SetInt("S_Screw6", 0);
            Screw_2.SetActive(true);
            Invoke("Screw_Cross2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());           
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same screw flow at 125 diamonds, selecting "S_Screw3"; for example, 130 diamonds leaves 5.
    /// </summary>
    public void Screw_Small3()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 125)
        {
            Analytics.CustomEvent("ElectricianShop_Screw3_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 125;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Screw_Small_3", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true); 
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            ScrewPannelAnim2.GetComponent<Animation>().Play("PannelDown");
            ScrewArrow.SetActive(true);
            MannualScrewPlayerPref.MannualScrewCheck = true;
            PlayerPrefs.SetInt("S_Screw1", 0);
            PlayerPrefs.SetInt("S_Screw2", 0);
            PlayerPrefs.SetInt("S_Screw3", 1);
            PlayerPrefs.SetInt("S_Screw4", 0);
            PlayerPrefs.SetInt("S_Screw5", 0);
            PlayerPrefs.SetInt("S_Screw6", 0);
            Screw_2.SetActive(true);
            Invoke("Screw_Cross2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());              
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same screw flow at 140 diamonds, writing "P_Screw_Small_4" and selecting "S_Screw4".
    /// </summary>
    public void Screw_Small4()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 140)
        {
            Analytics.CustomEvent("ElectricianShop_Screw4_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 140;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Screw_Small_4", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            ScrewPannelAnim2.GetComponent<Animation>().Play("PannelDown");
            ScrewArrow.SetActive(true);
            MannualScrewPlayerPref.MannualScrewCheck = true;
            PlayerPrefs.SetInt("S_Screw1", 0);
            PlayerPrefs.SetInt("S_Screw2", 0);
            PlayerPrefs.SetInt("S_Screw3", 0);
            PlayerPrefs.SetInt("S_Screw4", 1);
            PlayerPrefs.SetInt("S_Screw5", 0);
            PlayerPrefs.SetInt("S_Screw6", 0);
            Screw_2.SetActive(true);
            Invoke("Screw_Cross2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());      
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same screw flow at 154 diamonds, selecting "S_Screw5"; exactly 154 leaves 0, and 153 shows
    /// the not-enough-credit panel.
    /// </summary>
    public void Screw_Small5()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 154)
        {
            Analytics.CustomEvent("ElectricianShop_Screw5_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 154;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Screw_Small_5", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            ScrewPannelAnim2.GetComponent<Animation>().Play("PannelDown");
            ScrewArrow.SetActive(true);
            MannualScrewPlayerPref.MannualScrewCheck = true;
            PlayerPrefs.SetInt("S_Screw1", 0);
            PlayerPrefs.SetInt("S_Screw2", 0);
            PlayerPrefs.SetInt("S_Screw3", 0);
            PlayerPrefs.SetInt("S_Screw4", 0);
            PlayerPrefs.SetInt("S_Screw5", 1);
            PlayerPrefs.SetInt("S_Screw6", 0);
            Screw_2.SetActive(true);
            Invoke("Screw_Cross2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());            
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same screw flow at 190 diamonds, selecting "S_Screw6"; this is the highest screw price in
    /// the file.
    /// </summary>
    public void Screw_Small6()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 190)
        {
            Analytics.CustomEvent("ElectricianShop_Screw6_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 190;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Screw_Small_6", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            ScrewPannelAnim2.GetComponent<Animation>().Play("PannelDown");
            ScrewArrow.SetActive(true);
            MannualScrewPlayerPref.MannualScrewCheck = true;
            PlayerPrefs.SetInt("S_Screw1", 0);
            PlayerPrefs.SetInt("S_Screw2", 0);
            PlayerPrefs.SetInt("S_Screw3", 0);
            PlayerPrefs.SetInt("S_Screw4", 0);
            PlayerPrefs.SetInt("S_Screw5", 0);
            PlayerPrefs.SetInt("S_Screw6", 1);
            Screw_2.SetActive(true);
            Invoke("Screw_Cross2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());                
            NotEnoughCredit.SetActive(true);
        }
    }


    /// <summary>
    /// Close step for the screw panel, reached only through the Invoke in the six screw methods. It
    /// hides SP_Anim together with Clickable2 and ScrewPannel2, a different pair from the Clickable
    /// and InflatorPannel used by the inflator close step.
    /// </summary>
    void Screw_Cross2()
    {
       
        // Hiding SP_Anim here undoes the activation made at the start of the screw purchase.
        SP_Anim.SetActive(false);
        Clickable2.SetActive(false);
        ScrewPannel2.SetActive(false);
    }

    //Display type1 bulb
    public void Bulb1()
    {
        // Buys the first bulb for 115 diamonds and selects it. Unlike the other groups, it also
        // updates selection visuals directly through the Selected and NotSelected arrays, besides
        // saving the "BulbN" keys.
        if (PlayerPrefs.GetInt("Diamond") >= 115)
        {
            Analytics.CustomEvent("ElectricianShop_1_Bulb1_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 115;
            PlayerPrefs.SetInt("Diamond", Diamond);
            // "P_Bulb_1" records ownership; the "Bulb1" to "Bulb6" keys below record only the
            // current choice.
            PlayerPrefs.SetInt("P_Bulb_1", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            // Every bulb purchase raises the static BulbCheck flag and shows BulbButton_2, B_Hand2
            // and Button_L. The other bulb methods activate these three in a different order,
            // which does not change the result.
            Bulb_PlayerPref1.BulbCheck = true;
            BulbButton_2.SetActive(true);
            B_Hand2.SetActive(true);
            Button_L.SetActive(true);
            // Selected and NotSelected are parallel arrays where index 0 to 5 stands for bulb 1 to
            // 6. For each index exactly one of the pair ends up active: index 0 shows as selected
            // and the other five as not selected. Both arrays need at least six elements, or the
            // indexing throws IndexOutOfRangeException.
            Selected[0].SetActive(true);
            Selected[1].SetActive(false);
            Selected[2].SetActive(false);
            Selected[3].SetActive(false);
            Selected[4].SetActive(false);
            Selected[5].SetActive(false);
            // NotSelected is the complement of Selected, index by index, so the two arrays must be
            // set together.
            NotSelected[0].SetActive(false);
            NotSelected[1].SetActive(true);
            NotSelected[2].SetActive(true);
            NotSelected[3].SetActive(true);
            NotSelected[4].SetActive(true);
            NotSelected[5].SetActive(true);
            // The saved keys mirror the arrays: "Bulb1" is 1 and the rest are 0, matching
            // Selected[0].
            PlayerPrefs.SetInt("Bulb1", 1);
            PlayerPrefs.SetInt("Bulb2", 0);
            PlayerPrefs.SetInt("Bulb3", 0);
            PlayerPrefs.SetInt("Bulb4", 0);
            PlayerPrefs.SetInt("Bulb5", 0);
            PlayerPrefs.SetInt("Bulb6", 0);
            // BulbClosePannel is run by name 1.5 seconds after the clip starts, like the inflator
            // and screw close steps.
            BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("BulbClosePannel", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());                
            NotEnoughCredit.SetActive(true);
        }
    }
    //Display type2 bulb
    public void Bulb2()
    {
        // Same bulb flow at 155 diamonds, writing "P_Bulb_2".
        if (PlayerPrefs.GetInt("Diamond") >= 155)
        {
            Analytics.CustomEvent("ElectricianShop_1_Bulb2_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 155;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bulb_2", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            Bulb_PlayerPref1.BulbCheck = true;
            Button_L.SetActive(true);
            B_Hand2.SetActive(true);
            BulbButton_2.SetActive(true);
            // Index 1 is the selected one here, matching "Bulb2" being the only bulb key set to 1.
            Selected[0].SetActive(false);
            Selected[1].SetActive(true);
            Selected[2].SetActive(false);
            Selected[3].SetActive(false);
            Selected[4].SetActive(false);
            Selected[5].SetActive(false);
            NotSelected[0].SetActive(true);
            NotSelected[1].SetActive(false);
            NotSelected[2].SetActive(true);
            NotSelected[3].SetActive(true);
            NotSelected[4].SetActive(true);
            NotSelected[5].SetActive(true);
            PlayerPrefs.SetInt("Bulb1", 0);
            PlayerPrefs.SetInt("Bulb2", 1);
            PlayerPrefs.SetInt("Bulb3", 0);
            PlayerPrefs.SetInt("Bulb4", 0);
            PlayerPrefs.SetInt("Bulb5", 0);
            PlayerPrefs.SetInt("Bulb6", 0);
            BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("BulbClosePannel", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());                
            NotEnoughCredit.SetActive(true);
        }
    }
    //Display type3 bulb
    public void Bulb3()
    {
        // Same bulb flow at 200 diamonds, selecting index 2 and "Bulb3"; for example, 250 diamonds
        // leaves 50.
        if (PlayerPrefs.GetInt("Diamond") >= 200)
        {
            Analytics.CustomEvent("ElectricianShop_1_Bulb3_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 200;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bulb_3", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            Bulb_PlayerPref1.BulbCheck = true;
            Button_L.SetActive(true);
            B_Hand2.SetActive(true);
            BulbButton_2.SetActive(true);
            Selected[0].SetActive(false);
            Selected[1].SetActive(false);
            Selected[2].SetActive(true);
            Selected[3].SetActive(false);
            Selected[4].SetActive(false);
            Selected[5].SetActive(false);
            NotSelected[0].SetActive(true);
            NotSelected[1].SetActive(true);
            NotSelected[2].SetActive(false);
            NotSelected[3].SetActive(true);
            NotSelected[4].SetActive(true);
            NotSelected[5].SetActive(true);
            PlayerPrefs.SetInt("Bulb1", 0);
            PlayerPrefs.SetInt("Bulb2", 0);
            PlayerPrefs.SetInt("Bulb3", 1);
            PlayerPrefs.SetInt("Bulb4", 0);
            PlayerPrefs.SetInt("Bulb5", 0);
            PlayerPrefs.SetInt("Bulb6", 0);
            BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("BulbClosePannel", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());                
            NotEnoughCredit.SetActive(true);
        }
    }
    //Display type4 bulb
    public void Bulb4()
    {
        // Same bulb flow at 290 diamonds, selecting index 3 and "Bulb4".
        if (PlayerPrefs.GetInt("Diamond") >= 290)
        {
            Analytics.CustomEvent("ElectricianShop_1_Bulb4_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 290;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bulb_4", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            Bulb_PlayerPref1.BulbCheck = true;
            Button_L.SetActive(true);
            B_Hand2.SetActive(true);
            BulbButton_2.SetActive(true);
            Selected[0].SetActive(false);
            Selected[1].SetActive(false);
            Selected[2].SetActive(false);
            Selected[3].SetActive(true);
            Selected[4].SetActive(false);
            Selected[5].SetActive(false);
            NotSelected[0].SetActive(true);
            NotSelected[1].SetActive(true);
            NotSelected[2].SetActive(true);
            NotSelected[3].SetActive(false);
            NotSelected[4].SetActive(true);
            NotSelected[5].SetActive(true);
            PlayerPrefs.SetInt("Bulb1", 0);
            PlayerPrefs.SetInt("Bulb2", 0);
            PlayerPrefs.SetInt("Bulb3", 0);
            PlayerPrefs.SetInt("Bulb4", 1);
            PlayerPrefs.SetInt("Bulb5", 0);
            PlayerPrefs.SetInt("Bulb6", 0);
            BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("BulbClosePannel", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());                
            NotEnoughCredit.SetActive(true);
        }
    }
    //Display type5 bulb
    public void Bulb5()
    {
        // Same bulb flow at 390 diamonds, the highest price in this file, selecting index 4 and
        // "Bulb5".
        if (PlayerPrefs.GetInt("Diamond") >= 390)
        {
            Analytics.CustomEvent("ElectricianShop_1_Bulb5_Unlocked", new System.Collections.Generic.Dictionary<string, object>());
            var Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 390;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bulb_5", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            Bulb_PlayerPref1.BulbCheck = true;
            Button_L.SetActive(true);
            B_Hand2.SetActive(true);
            BulbButton_2.SetActive(true);
            Selected[0].SetActive(false);
            Selected[1].SetActive(false);
            Selected[2].SetActive(false);
            Selected[3].SetActive(false);
            Selected[4].SetActive(true);
            Selected[5].SetActive(false);
            NotSelected[0].SetActive(true);
            NotSelected[1].SetActive(true);
            NotSelected[2].SetActive(true);
            NotSelected[3].SetActive(true);
            NotSelected[4].SetActive(false);
            NotSelected[5].SetActive(true);
            PlayerPrefs.SetInt("Bulb1", 0);
            PlayerPrefs.SetInt("Bulb2", 0);
            PlayerPrefs.SetInt("Bulb3", 0);
            PlayerPrefs.SetInt("Bulb4", 0);
            PlayerPrefs.SetInt("Bulb5", 1);
            PlayerPrefs.SetInt("Bulb6", 0);
            BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("BulbClosePannel", 1.5f);
        }
        else
        {
            // Same failure path as every other item: no balance change, only BG_Particle and
            // NotEnoughCredit are shown.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new System.Collections.Generic.Dictionary<string, object>());                
            NotEnoughCredit.SetActive(true);
        }
    }
}
