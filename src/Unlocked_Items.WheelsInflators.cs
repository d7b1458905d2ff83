/*
 * Handles diamond purchases in a tyre shop: four wheels of a first set, six wheels of a second set
 * and two inflators, each bought through a public method with its own price. Each purchase reads
 * the "Diamond" balance from PlayerPrefs. Only when the balance covers the price does it subtract
 * the price, store an ownership flag, mark the new item as the only selected one of its group
 * through one-hot PlayerPrefs keys, swap scene objects and play the "PannelDown" animation. A
 * delayed Invoke then hides the panel 1.5 seconds later through WheelClosePannel,
 * WheelClosePannel2 or InflatorClosePannel2. When the balance is short, a particle effect and the
 * not-enough-credit panel appear instead and nothing is saved.
 */
using UnityEngine;
using UnityEngine.UI;  
using System.Collections.Generic;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour
{
    /// <summary>
    /// Buys the third wheel of the first set for 200 diamonds. Wheel4, Wheel5 and Wheel6 repeat the
    /// same steps at 290, 390 and 500 with a different selected index. Being public with no
    /// parameters, it can be wired to a UI Button's OnClick.
    /// </summary>
    public void Wheel3()
    {
        


        // The comparison is inclusive: with 200 diamonds the purchase goes through and leaves 0,
        // while 199 falls to the else branch. Because the price is only subtracted after this
        // check, the stored balance is not driven below zero here. PlayerPrefs.GetInt returns 0
        // for a missing key, so a player with no saved balance lands in the else branch.
        if (PlayerPrefs.GetInt("Diamond") >= 200)
        {

            // The analytics event is sent before any state changes and carries an empty parameter
            // dictionary, so only the event name tells the purchases apart.
            Analytics.CustomEvent("TyreShop_1_Wheel3_Unlocked", new Dictionary<string, object>());


            // Worked example: a saved balance of 350 becomes 150 after this subtraction, and 150
            // is written back under the same key.
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 200;

            // Writing the balance back is what makes the deduction persist; changing the local
            // variable alone saves nothing.
            PlayerPrefs.SetInt("Diamond", Diamond);

            // P_Wheel_3 records ownership, separate from the Wheel1..Wheel6 keys below, which only
            // record which wheel is currently chosen.
            PlayerPrefs.SetInt("P_Wheel_3", 1);
            // Each first-set wheel purchase hides TyreDamage index 0 and shows index 2. The second
            // set uses indices 1 and 3, so the array must hold at least four objects.
            TyreDamage[0].SetActive(false);
            TyreDamage[2].SetActive(true);

            // CheckUnLocked is a field shared across the partial class; every successful purchase
            // in this file sets it to true, and nothing here sets it back.
            CheckUnLocked = true;

            WheelDummy.SetActive(false);
            WheelNew.SetActive(true);

            Hand2.SetActive(true);
            WheelButton2Display.SetActive(true);

            // InflatorCheck is a static flag on PlayerPrefsInflator. The first-set wheel purchases
            // and the inflator purchases set it, while the second-set wheel methods do not.
            PlayerPrefsInflator.InflatorCheck = true;

            // A saved value of 1 under "B" mutes the purchase sound. Any other value, including a
            // missing key read as 0, lets PlayClipAtPoint play PannelOut at this object's
            // position.
            if(PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);   

            // The six Wheel keys form a one-hot selection in which exactly one key is 1, so buying
            // wheel 3 deselects whichever wheel was chosen before. All six keys are written, not
            // just this one, because the previous selection is not read here.
            PlayerPrefs.SetInt("Wheel1", 0);
            PlayerPrefs.SetInt("Wheel2", 0);
            PlayerPrefs.SetInt("Wheel3", 1);
            PlayerPrefs.SetInt("Wheel4", 0);
            PlayerPrefs.SetInt("Wheel5", 0);
            PlayerPrefs.SetInt("Wheel6", 0);

            // WheelSelected, WheelUNSelected, Blast_WheelSelected1 and Blast_WheelSelected2 are
            // parallel arrays indexed 0 to 5 for wheels 1 to 6. The chosen index is on in the
            // three selected arrays and off in WheelUNSelected, the reverse of every other index.
            // Each array therefore needs at least six elements, or these lines throw.
            WheelSelected[0].SetActive(false);
            WheelSelected[1].SetActive(false);
            WheelSelected[2].SetActive(true);
            WheelSelected[3].SetActive(false);
            WheelSelected[4].SetActive(false);
            WheelSelected[5].SetActive(false);

            WheelUNSelected[0].SetActive(true);
            WheelUNSelected[1].SetActive(true);
            WheelUNSelected[2].SetActive(false);
            WheelUNSelected[3].SetActive(true);
            WheelUNSelected[4].SetActive(true);
            WheelUNSelected[5].SetActive(true);

            Blast_WheelSelected1[0].SetActive(false);
            Blast_WheelSelected1[1].SetActive(false);
            Blast_WheelSelected1[2].SetActive(true);
            Blast_WheelSelected1[3].SetActive(false);
            Blast_WheelSelected1[4].SetActive(false);
            Blast_WheelSelected1[5].SetActive(false);

            Blast_WheelSelected2[0].SetActive(false);
            Blast_WheelSelected2[1].SetActive(false);
            Blast_WheelSelected2[2].SetActive(true);
            Blast_WheelSelected2[3].SetActive(false);
            Blast_WheelSelected2[4].SetActive(false);
            Blast_WheelSelected2[5].SetActive(false);

            // SP_Anim is switched on for the panel transition and switched off again by
            // WheelClosePannel.
            SP_Anim.SetActive(true);

            // The Animation component on WheelPannelAnim must contain a clip named PannelDown. The
            // panel itself only disappears once the delayed close runs.
            WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");

            // Invoke resolves the method by its string name at run time, so renaming
            // WheelClosePannel without updating this string stops the panel from closing, with no
            // compile error. The 1.5 second delay lets PannelDown play before the panel object is
            // disabled.
            Invoke("WheelClosePannel",1.5f);

        }

    else{
        // On a short balance nothing is deducted or saved. Only the particle background and the
        // not-enough-credit panel are shown, plus an analytics event name shared by every purchase
        // in this file.
        BG_Particle.SetActive(true);
        Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
    }
        
    }
    
    
    /// <summary>
    /// Follows the same steps as Wheel3 at a price of 290, selecting index 3 and writing P_Wheel_4.
    /// Here the TyreDamage swap comes before the ownership flag, which makes no difference because
    /// neither step reads the other.
    /// </summary>
    public void Wheel4()
    {

        // Example: with 300 diamonds the check passes and 10 remain; with 289 the credit panel is
        // shown.
        if (PlayerPrefs.GetInt("Diamond") >= 290)
        {

            Analytics.CustomEvent("TyreShop_1_Wheel4_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 290;

            PlayerPrefs.SetInt("Diamond", Diamond);

            TyreDamage[0].SetActive(false);
            TyreDamage[2].SetActive(true);

            PlayerPrefs.SetInt("P_Wheel_4", 1);
            CheckUnLocked = true;

            WheelDummy.SetActive(false);
            WheelNew.SetActive(true);

            Hand2.SetActive(true);
            WheelButton2Display.SetActive(true);

            PlayerPrefsInflator.InflatorCheck = true;

            if(PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);

            PlayerPrefs.SetInt("Wheel1", 0);
            PlayerPrefs.SetInt("Wheel2", 0);
            PlayerPrefs.SetInt("Wheel3", 0);
            // Only Wheel4 is set to 1, which clears the earlier selection.
            PlayerPrefs.SetInt("Wheel4", 1);
            PlayerPrefs.SetInt("Wheel5", 0);
            PlayerPrefs.SetInt("Wheel6", 0);

            // Index 3 is highlighted, and the other five return to their unselected look.
            WheelSelected[0].SetActive(false);
            WheelSelected[1].SetActive(false);
            WheelSelected[2].SetActive(false);
            WheelSelected[3].SetActive(true);
            WheelSelected[4].SetActive(false);
            WheelSelected[5].SetActive(false);

            WheelUNSelected[0].SetActive(true);
            WheelUNSelected[1].SetActive(true);
            WheelUNSelected[2].SetActive(true);
            WheelUNSelected[3].SetActive(false);
            WheelUNSelected[4].SetActive(true);
            WheelUNSelected[5].SetActive(true);

            Blast_WheelSelected1[0].SetActive(false);
            Blast_WheelSelected1[1].SetActive(false);
            Blast_WheelSelected1[2].SetActive(false);
            Blast_WheelSelected1[3].SetActive(true);
            Blast_WheelSelected1[4].SetActive(false);
            Blast_WheelSelected1[5].SetActive(false);

            Blast_WheelSelected2[0].SetActive(false);
            Blast_WheelSelected2[1].SetActive(false);
            Blast_WheelSelected2[2].SetActive(false);
            Blast_WheelSelected2[3].SetActive(true);
            Blast_WheelSelected2[4].SetActive(false);
            Blast_WheelSelected2[5].SetActive(false);

            SP_Anim.SetActive(true);

            WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel",1.5f);

        }

    else{
        BG_Particle.SetActive(true);
        Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
    }
        
    }


    /// <summary>
    /// Wheel5 costs 390 and marks index 4 as selected; otherwise it matches Wheel4 step for step.
    /// </summary>
    public void Wheel5()
    {

        // At exactly 390 diamonds the purchase passes and leaves 0.
        if (PlayerPrefs.GetInt("Diamond") >= 390)
        {

            Analytics.CustomEvent("TyreShop_1_Wheel5_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 390;

            PlayerPrefs.SetInt("Diamond", Diamond);

            TyreDamage[0].SetActive(false);
            TyreDamage[2].SetActive(true);

            PlayerPrefs.SetInt("P_Wheel_5", 1);
            CheckUnLocked = true;

            WheelDummy.SetActive(false);
            WheelNew.SetActive(true);

            Hand2.SetActive(true);
            WheelButton2Display.SetActive(true);

            PlayerPrefsInflator.InflatorCheck = true;

            if(PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);

            PlayerPrefs.SetInt("Wheel1", 0);
            PlayerPrefs.SetInt("Wheel2", 0);
            PlayerPrefs.SetInt("Wheel3", 0);
            PlayerPrefs.SetInt("Wheel4", 0);
            PlayerPrefs.SetInt("Wheel5", 1);
            PlayerPrefs.SetInt("Wheel6", 0);

            WheelSelected[0].SetActive(false);
            WheelSelected[1].SetActive(false);
            WheelSelected[2].SetActive(false);
            WheelSelected[3].SetActive(false);
            // Index 4 is the fifth wheel: the array positions are zero-based, while the
            // PlayerPrefs keys count from 1.
            WheelSelected[4].SetActive(true);
            WheelSelected[5].SetActive(false);

            WheelUNSelected[0].SetActive(true);
            WheelUNSelected[1].SetActive(true);
            WheelUNSelected[2].SetActive(true);
            WheelUNSelected[3].SetActive(true);
            WheelUNSelected[4].SetActive(false);
            WheelUNSelected[5].SetActive(true);

            Blast_WheelSelected1[0].SetActive(false);
            Blast_WheelSelected1[1].SetActive(false);
            Blast_WheelSelected1[2].SetActive(false);
            Blast_WheelSelected1[3].SetActive(false);
            Blast_WheelSelected1[4].SetActive(true);
            Blast_WheelSelected1[5].SetActive(false);

            Blast_WheelSelected2[0].SetActive(false);
            Blast_WheelSelected2[1].SetActive(false);
            Blast_WheelSelected2[2].SetActive(false);
            Blast_WheelSelected2[3].SetActive(false);
            Blast_WheelSelected2[4].SetActive(true);
            Blast_WheelSelected2[5].SetActive(false);

            SP_Anim.SetActive(true);

            WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel",1.5f);

        }

    else{
        BG_Particle.SetActive(true);
        Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
    }
        
    }


   

    /// <summary>
    /// Wheel6 is the priciest wheel of the first set at 500, and it selects the last index, 5.
    /// </summary>
    public void Wheel6()
    {

        // A balance of 499 fails by one and only shows the credit panel; 600 passes and leaves
        // 100.
        if (PlayerPrefs.GetInt("Diamond") >= 500)
        {

            Analytics.CustomEvent("TyreShop_1_Wheel6_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 500;

            PlayerPrefs.SetInt("Diamond", Diamond);

            TyreDamage[0].SetActive(false);
            TyreDamage[2].SetActive(true);

            PlayerPrefs.SetInt("P_Wheel_6", 1);
            CheckUnLocked = true;

            WheelDummy.SetActive(false);
            WheelNew.SetActive(true);

            Hand2.SetActive(true);
            WheelButton2Display.SetActive(true);

            PlayerPrefsInflator.InflatorCheck = true;
            
            if(PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);

            PlayerPrefs.SetInt("Wheel1", 0);
            PlayerPrefs.SetInt("Wheel2", 0);
            PlayerPrefs.SetInt("Wheel3", 0);
            PlayerPrefs.SetInt("Wheel4", 0);
            PlayerPrefs.SetInt("Wheel5", 0);
            PlayerPrefs.SetInt("Wheel6", 1);

            WheelSelected[0].SetActive(false);
            WheelSelected[1].SetActive(false);
            WheelSelected[2].SetActive(false);
            WheelSelected[3].SetActive(false);
            WheelSelected[4].SetActive(false);
            // Index 5 is the last slot of each six-element array.
            WheelSelected[5].SetActive(true);

            WheelUNSelected[0].SetActive(true);
            WheelUNSelected[1].SetActive(true);
            WheelUNSelected[2].SetActive(true);
            WheelUNSelected[3].SetActive(true);
            WheelUNSelected[4].SetActive(true);
            WheelUNSelected[5].SetActive(false);

            Blast_WheelSelected1[0].SetActive(false);
            Blast_WheelSelected1[1].SetActive(false);
            Blast_WheelSelected1[2].SetActive(false);
            Blast_WheelSelected1[3].SetActive(false);
            Blast_WheelSelected1[4].SetActive(false);
            Blast_WheelSelected1[5].SetActive(true);

            Blast_WheelSelected2[0].SetActive(false);
            Blast_WheelSelected2[1].SetActive(false);
            Blast_WheelSelected2[2].SetActive(false);
            Blast_WheelSelected2[3].SetActive(false);
            Blast_WheelSelected2[4].SetActive(false);
            Blast_WheelSelected2[5].SetActive(true);

            SP_Anim.SetActive(true);

            WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel",1.5f);

        }

    else{
        BG_Particle.SetActive(true);
        Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
    }
        
    }

    /// <summary>
    /// Closes the first-set wheel panel once the delayed Invoke fires, turning off the transition
    /// effect, the Clickable object and the panel itself. It is reached through the Invoke strings
    /// in Wheel3 to Wheel6 rather than by a direct call.
    /// </summary>
    void WheelClosePannel()
    {
        SP_Anim.SetActive(false);
        // Clickable is disabled here and in WheelClosePannel2, so both wheel panels end with it
        // off.
        Clickable.SetActive(false);
        WheelPannel.SetActive(false);
    }

/////////////////////////////////////// Wheel 2 /////////////////////////////////////////

    public void Wheel_1()
    {
        // Buys the first wheel of the second set for 20 diamonds. Wheel_1 to Wheel_6 cost 20, 50,
        // 100, 145, 195 and 250. They follow the first set's pattern but use their own objects,
        // the 2Wheel keys and WheelClosePannel2, and they touch neither the selection arrays nor
        // InflatorCheck.
        if (PlayerPrefs.GetInt("Diamond") >= 20)
        {
            Analytics.CustomEvent("TyreShop_2_Wheel1_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 20;
            // WheelG is turned on before the balance is saved. In Wheel_4 the same call sits after
            // G, but either order leaves WheelG active.
            WheelG.SetActive(true);
            PlayerPrefs.SetInt("Diamond", Diamond);

            // The second set flips TyreDamage indices 1 and 3 and leaves the first set's 0 and 2
            // as they were.
            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);

            PlayerPrefs.SetInt("P_Wheel2_1", 1);
            CheckUnLocked = true;

            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);

            // Screw, Arrow1, PointL2 and G are turned on and ScrewPannelGrey off. Every second-set
            // purchase applies this same set of changes, whichever wheel was bought.
            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);

            WheelGPannel1.SetActive(false);

            if(PlayerPrefs.GetInt("B") != 1)
            AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);

            // The 2Wheel keys hold the one-hot selection for the second set, independent of the
            // first set's Wheel keys. The key names begin with a digit and must be spelled the
            // same wherever they are read.
            PlayerPrefs.SetInt("2Wheel1", 1);
            PlayerPrefs.SetInt("2Wheel2", 0);
            PlayerPrefs.SetInt("2Wheel3", 0);
            PlayerPrefs.SetInt("2Wheel4", 0);
            PlayerPrefs.SetInt("2Wheel5", 0);
            PlayerPrefs.SetInt("2Wheel6", 0);

            

            SP_Anim.SetActive(true);

            // Unlike the first set, no on-screen selection arrays are updated. The panel animates
            // through WheelPannelAnim_2 and closes through WheelClosePannel2.
            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            // The string must match WheelClosePannel2 exactly; a typo would leave the second panel
            // open without any compile error.
            Invoke("WheelClosePannel2",1.5f);

        }

        else{
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Costs 50 and selects 2Wheel2; a balance of 60 leaves 10.
    /// </summary>
    public void Wheel_2()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 50)
        {
            Analytics.CustomEvent("TyreShop_2_Wheel2_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 50;
            WheelG.SetActive(true);
            PlayerPrefs.SetInt("Diamond", Diamond);

            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);

            PlayerPrefs.SetInt("P_Wheel2_2", 1);
            CheckUnLocked = true;

            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);

            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);


            WheelGPannel1.SetActive(false);

            if(PlayerPrefs.GetInt("B") != 1)
            AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);

            PlayerPrefs.SetInt("2Wheel1", 0);
            PlayerPrefs.SetInt("2Wheel2", 1);
            PlayerPrefs.SetInt("2Wheel3", 0);
            PlayerPrefs.SetInt("2Wheel4", 0);
            PlayerPrefs.SetInt("2Wheel5", 0);
            PlayerPrefs.SetInt("2Wheel6", 0);

            SP_Anim.SetActive(true);
            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel2",1.5f);

        }

        else{
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }


    /// <summary>
    /// Costs 100 and selects 2Wheel3.
    /// </summary>
    public void Wheel_3()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 100)
        {
            Analytics.CustomEvent("TyreShop_2_Wheel3_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 100;
            WheelG.SetActive(true);
            PlayerPrefs.SetInt("Diamond", Diamond);

            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);

            PlayerPrefs.SetInt("P_Wheel2_3", 1);
            CheckUnLocked = true;

            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);

            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);


            WheelGPannel1.SetActive(false);

            if(PlayerPrefs.GetInt("B") != 1)
            AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);

            PlayerPrefs.SetInt("2Wheel1", 0);
            PlayerPrefs.SetInt("2Wheel2", 0);
            PlayerPrefs.SetInt("2Wheel3", 1);
            PlayerPrefs.SetInt("2Wheel4", 0);
            PlayerPrefs.SetInt("2Wheel5", 0);
            PlayerPrefs.SetInt("2Wheel6", 0);

            SP_Anim.SetActive(true);

            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel2",1.5f);

        }

        else{
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Costs 145. Unlike its siblings, it saves the balance right after subtracting and enables
    /// WheelG alongside G further down, with the same final result.
    /// </summary>
    public void Wheel_4()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 145)
        {

            Analytics.CustomEvent("TyreShop_2_Wheel4_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            // With 145 diamonds the balance becomes exactly 0 and the purchase is still accepted,
            // since the check above uses >=.
            Diamond = Diamond - 145;
            PlayerPrefs.SetInt("Diamond", Diamond);

            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);

            PlayerPrefs.SetInt("P_Wheel2_4", 1);
            CheckUnLocked = true;

            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);

            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);
            WheelG.SetActive(true);


            WheelGPannel1.SetActive(false);

            if(PlayerPrefs.GetInt("B") != 1)
            AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);

            PlayerPrefs.SetInt("2Wheel1", 0);
            PlayerPrefs.SetInt("2Wheel2", 0);
            PlayerPrefs.SetInt("2Wheel3", 0);
            PlayerPrefs.SetInt("2Wheel4", 1);
            PlayerPrefs.SetInt("2Wheel5", 0);
            PlayerPrefs.SetInt("2Wheel6", 0);

            SP_Anim.SetActive(true);

            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel2",1.5f);

        }

        else{
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Costs 195 and selects 2Wheel5.
    /// </summary>
    public void Wheel_5()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 195)
        {

            Analytics.CustomEvent("TyreShop_2_Wheel5_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 195;
            WheelG.SetActive(true);
            PlayerPrefs.SetInt("Diamond", Diamond);

            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);

            PlayerPrefs.SetInt("P_Wheel2_5", 1);
            CheckUnLocked = true;

            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);

            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);

            WheelGPannel1.SetActive(false);

            if(PlayerPrefs.GetInt("B") != 1)
            AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);

            PlayerPrefs.SetInt("2Wheel1", 0);
            PlayerPrefs.SetInt("2Wheel2", 0);
            PlayerPrefs.SetInt("2Wheel3", 0);
            PlayerPrefs.SetInt("2Wheel4", 0);
            PlayerPrefs.SetInt("2Wheel5", 1);
            PlayerPrefs.SetInt("2Wheel6", 0);

            SP_Anim.SetActive(true);

            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel2",1.5f);

        }

        else{
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Costs 250, the highest price in the second set, and selects 2Wheel6.
    /// </summary>
    public void Wheel_6()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 250)
        {

            Analytics.CustomEvent("TyreShop_2_Wheel6_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 250;
            WheelG.SetActive(true);
            PlayerPrefs.SetInt("Diamond", Diamond);

            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);

            PlayerPrefs.SetInt("P_Wheel2_6", 1);
            CheckUnLocked = true;

            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);

            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);

            WheelGPannel1.SetActive(false);

            if(PlayerPrefs.GetInt("B") != 1)
            AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);   

            PlayerPrefs.SetInt("2Wheel1", 0);
            PlayerPrefs.SetInt("2Wheel2", 0);
            PlayerPrefs.SetInt("2Wheel3", 0);
            PlayerPrefs.SetInt("2Wheel4", 0);
            PlayerPrefs.SetInt("2Wheel5", 0);
            PlayerPrefs.SetInt("2Wheel6", 1);

            SP_Anim.SetActive(true);

            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel2",1.5f);

        }

        else{
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Closes the second-set wheel panel after its 1.5 second delay. It matches WheelClosePannel
    /// but hides WheelPannel_2.
    /// </summary>
    void WheelClosePannel2()
    {
        SP_Anim.SetActive(false);
        Clickable.SetActive(false);
        WheelPannel_2.SetActive(false);
    }


///////////////////////////////////////////////// //Inflator/////////////////////////////////////////////////////
    public void Inflator1()
    {

        // Buys the first inflator for 30 diamonds, with the same check, deduction, ownership flag
        // and sound as the wheel methods. It then shows InflatorTransform and writes the
        // Inflator1..Inflator6 keys one-hot with Inflator1 set. No wheel objects or TyreDamage
        // entries change.
        if (PlayerPrefs.GetInt("Diamond") >= 30)
        {

            Analytics.CustomEvent("TyreShop_Inflator1_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 30;

            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Inflator1", 1);
            CheckUnLocked = true;

            if(PlayerPrefs.GetInt("B") != 1)
            AudioSource.PlayClipAtPoint(PannelOut, this.transform.position);   

            // InflatorCheck is set before InflatorTransform is shown here, while Inflator2 does
            // the reverse. Neither call reads the other, so the order has no effect.
            PlayerPrefsInflator.InflatorCheck = true;

            InflatorTransform.SetActive(true);

            // All six Inflator keys are written even though only two inflators are sold here, so
            // choosing one clears the other.
            PlayerPrefs.SetInt("Inflator1", 1);
            PlayerPrefs.SetInt("Inflator2", 0);
            PlayerPrefs.SetInt("Inflator3", 0);
            PlayerPrefs.SetInt("Inflator4", 0);
            PlayerPrefs.SetInt("Inflator5", 0);
            PlayerPrefs.SetInt("Inflator6", 0);

            SP_Anim.SetActive(true);

            // InflatorPannelAnim needs its own Animation component with a PannelDown clip.
            InflatorPannelAnim.GetComponent<Animation>().Play("PannelDown");

            // The panel is closed by the method named InflatorClosePannel2 after 1.5 seconds. The
            // name is resolved at run time, so that exact spelling must exist on this component.
            Invoke("InflatorClosePannel2",1.5f);

        }

        else{
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Buys the second inflator for 45 diamonds and selects Inflator2; with 50 diamonds the balance
    /// drops to 5.
    /// </summary>
    public void Inflator2()
    {

        if (PlayerPrefs.GetInt("Diamond") >= 45)
        {

            Analytics.CustomEvent("TyreShop_Inflator2_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 45;

            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Inflator2", 1);
            CheckUnLocked = true;

             if(PlayerPrefs.GetInt("B") != 1)
            AudioSource.PlayClipAtPoint(PannelOut, this.transform.position); 

            InflatorTransform.SetActive(true);
            PlayerPrefsInflator.InflatorCheck = true;

            PlayerPrefs.SetInt("Inflator1", 0);
            // Setting Inflator2 to 1 and Inflator1 to 0 replaces a previously chosen first
            // inflator.
            PlayerPrefs.SetInt("Inflator2", 1);
            PlayerPrefs.SetInt("Inflator3", 0);
            PlayerPrefs.SetInt("Inflator4", 0);
            PlayerPrefs.SetInt("Inflator5", 0);
            PlayerPrefs.SetInt("Inflator6", 0);

            SP_Anim.SetActive(true);

            InflatorPannelAnim.GetComponent<Animation>().Play("PannelDown");

            // Shares InflatorClosePannel2 with Inflator1, so both inflator purchases close the
            // same way.
            Invoke("InflatorClosePannel2",1.5f);

        }

        else{
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }
}
