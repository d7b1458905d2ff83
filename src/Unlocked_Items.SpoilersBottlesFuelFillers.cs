/*
 * Sells spoiler 6, six bottles and six fuel fillers for diamonds, with the balance, ownership and
 * current selection all kept in PlayerPrefs. Each public buy method compares the "Diamond" balance
 * with a fixed price, subtracts the price, marks the item as owned under a P_ key, and makes it
 * the only selected item among its six selection keys. It then raises a Check flag held elsewhere,
 * plays the "PannelDown" animation and schedules a private closer with Invoke; the spoiler path
 * chains a second closer after that. A short balance only logs an analytics event and shows the
 * not-enough-credit panel.
 */
using FuelFillPlayerPrefsLibrary;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour
{
    //Spoilers
    public void Spoilers6()
    {
        // Spoiler 6 costs 190 diamonds. PlayerPrefs.GetInt returns 0 for a missing key, so a
        // player with no saved balance always takes the else branch. The balance is read a second
        // time below instead of reusing this value; nothing writes it in between, so both reads
        // agree. Example: 300 diamonds passes the check and leaves 110.
        if (PlayerPrefs.GetInt("Diamond") >= 190)
        {
            // The event carries an empty parameter dictionary, so only the event name is recorded.
            Analytics.CustomEvent("PaintShop_Spoilers6_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 190;
            PlayerPrefs.SetInt("Diamond", Diamond);
            // P_Spoilers_6 records ownership and is separate from the Spoiler1..Spoiler6 selection
            // keys written further down. Nothing here reads it before charging, so a second call
            // charges another 190 and writes the same keys again.
            PlayerPrefs.SetInt("P_Spoilers_6", 1);
            // This is static, so it is shared by every instance. It stays true until Update
            // (Unlocked_Items.LockOverlays.cs) has refreshed the lock overlays and set it back to false.
            CheckUnLocked = true;
            // SP_Anim stays on until Spoiler_Pannel1 turns it off 1.5 s later.
            SP_Anim.SetActive(true);
            // The clip plays whenever "B" is anything but 1, including when the key was never
            // saved and reads 0.
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            // Index 4 requires Paint_Reset_Buttons to hold at least five elements, or this throws
            // after the diamonds are already deducted. Only the spoiler purchase touches this
            // array.
            Paint_Reset_Buttons[4].SetActive(true);

        
            //Spoiler 6
            SpoilersPlayerprefs.Spoiler_Check = true;
            Clickable6.SetActive(true);
            // All six keys are written so that whichever spoiler was selected before is cleared,
            // leaving exactly one of Spoiler1..Spoiler6 at 1.
            PlayerPrefs.SetInt("Spoiler1", 0);
            PlayerPrefs.SetInt("Spoiler2", 0);
            PlayerPrefs.SetInt("Spoiler3", 0);
            PlayerPrefs.SetInt("Spoiler4", 0);
            PlayerPrefs.SetInt("Spoiler5", 0);
            PlayerPrefs.SetInt("Spoiler6", 1);
            //Fueling
            Fueling_Spoiler_PPF.Spoiler_Check = true;
            PlayerPrefs.SetInt("F_Spoiler1", 0);
            PlayerPrefs.SetInt("F_Spoiler2", 0);
            PlayerPrefs.SetInt("F_Spoiler3", 0);
            PlayerPrefs.SetInt("F_Spoiler4", 0);
            PlayerPrefs.SetInt("F_Spoiler5", 0);
            PlayerPrefs.SetInt("F_Spoiler6", 1);

            // GetComponent returns null if SpoilerAnim has no Animation component, which would
            // throw here after the purchase is already saved.
            SpoilerAnim.GetComponent<Animation>().Play("PannelDown");
            // Invoke finds the method by its name string, so renaming Spoiler_Pannel1 compiles but
            // silently stops the panel closing. Each purchase schedules its own call, so two quick
            // purchases run the closer twice.
            Invoke("Spoiler_Pannel1", 1.5f);
        }
        else
        {
            // Nothing is deducted or written on this path. BG_Particle is shown only in the
            // spoiler's else branch; the bottle and fuel branches leave it alone.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }

    //Spoilers.......
    void Spoiler_Pannel1()
    {
        // First stage of the close, 1.5 s after purchase: the panel, its clickable and SP_Anim are
        // hidden.
        SpoilerPannel.SetActive(false);
        Clickable6.SetActive(false);
        SP_Anim.SetActive(false);
        // The second stage follows 0.5 s later, so it runs 2 s after the purchase.
        Invoke("Spoiler_Pannel2", 0.5f);
    }
    void Spoiler_Pannel2()
    {
        // The grey locked state is swapped for the green one and Agree_Pannel is shown; nothing in
        // these methods hides Agree_Pannel again.
        Spoiler_Grey_Pf.SetActive(false);
        Spoiler_Green.SetActive(true);
        Agree_Pannel.SetActive(true);
    }
    //Bottle
    public void Bottle1()
    {
  
        // Bottle prices rise 200, 245, 260, 285, 320 and 345 for Bottle1 to Bottle6; each method
        // checks and subtracts its own constant. Example: with 210 diamonds Bottle1 succeeds and
        // leaves 10, but Bottle2 would fail.
        if (PlayerPrefs.GetInt("Diamond") >= 200)
        {
            Analytics.CustomEvent("CarFueling_Bottle1_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 200;
            PlayerPrefs.SetInt("Diamond", Diamond);
            // Ownership is written without checking whether P_Bottle_1 is already 1, so calling
            // again charges again.
            PlayerPrefs.SetInt("P_Bottle_1", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);


            // Raised on every successful bottle purchase; the flag is set, not cleared, by this
            // code.
            Bottle_PlayerPrefs.Bottle_Check = true;
            // One-hot selection: Bottle1 becomes 1 and the other five are reset to 0, replacing
            // any earlier choice.
            PlayerPrefs.SetInt("Bottle1", 1);
            PlayerPrefs.SetInt("Bottle2", 0);
            PlayerPrefs.SetInt("Bottle3", 0);
            PlayerPrefs.SetInt("Bottle4", 0);
            PlayerPrefs.SetInt("Bottle5", 0);
            PlayerPrefs.SetInt("Bottle6", 0);
            // BottleTransform is switched on here, and Bottle_Pannel does not turn it off, so it
            // stays active after the panel closes.
            BottleTransform.SetActive(true);
            BottleAnim.GetComponent<Animation>().Play("PannelDown");
            // All six bottle methods share this one closer and the same 1.5 s delay.
            Invoke("Bottle_Pannel", 1.5f);

            
       

         
        }
        else
        {
            // The bottle branch logs the same event name as the spoiler one but does not show
            // BG_Particle.
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Bottle2()
    {

        // Bottle2 costs 245. Example: 250 diamonds leaves 5, after which Bottle3 at 260 shows
        // NotEnoughCredit.
        if (PlayerPrefs.GetInt("Diamond") >= 245)
        {
            Analytics.CustomEvent("CarFueling_Bottle2_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 245;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bottle_2", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);


            Bottle_PlayerPrefs.Bottle_Check = true;
            PlayerPrefs.SetInt("Bottle1", 0);
            // Only Bottle2 is left at 1; the pattern matches Bottle1 except for the price, event
            // name and P_ key.
            PlayerPrefs.SetInt("Bottle2", 1);
            PlayerPrefs.SetInt("Bottle3", 0);
            PlayerPrefs.SetInt("Bottle4", 0);
            PlayerPrefs.SetInt("Bottle5", 0);
            PlayerPrefs.SetInt("Bottle6", 0);
            BottleTransform.SetActive(true);
            BottleAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Bottle_Pannel", 1.5f);




        }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Bottle3()
    {

        // Bottle3 costs 260; exactly 260 diamonds passes because the test is >=, leaving 0.
        if (PlayerPrefs.GetInt("Diamond") >= 260)
        {
            Analytics.CustomEvent("CarFueling_Bottle3_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 260;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bottle_3", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);


            Bottle_PlayerPrefs.Bottle_Check = true;
            PlayerPrefs.SetInt("Bottle1", 0);
            PlayerPrefs.SetInt("Bottle2", 0);
            PlayerPrefs.SetInt("Bottle3", 1);
            PlayerPrefs.SetInt("Bottle4", 0);
            PlayerPrefs.SetInt("Bottle5", 0);
            PlayerPrefs.SetInt("Bottle6", 0);
            BottleTransform.SetActive(true);
            BottleAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Bottle_Pannel", 1.5f);




        }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Bottle4()
    {

        // Bottle4 costs 285.
        if (PlayerPrefs.GetInt("Diamond") >= 285)
        {
            Analytics.CustomEvent("CarFueling_Bottle4_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 285;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bottle_4", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);


            Bottle_PlayerPrefs.Bottle_Check = true;
            PlayerPrefs.SetInt("Bottle1", 0);
            PlayerPrefs.SetInt("Bottle2", 0);
            PlayerPrefs.SetInt("Bottle3", 0);
            PlayerPrefs.SetInt("Bottle4", 1);
            PlayerPrefs.SetInt("Bottle5", 0);
            PlayerPrefs.SetInt("Bottle6", 0);
            BottleTransform.SetActive(true);
            BottleAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Bottle_Pannel", 1.5f);




        }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Bottle5()
    {

        // Bottle5 costs 320.
        if (PlayerPrefs.GetInt("Diamond") >= 320)
        {
            Analytics.CustomEvent("CarFueling_Bottle5_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 320;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bottle_5", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);


            Bottle_PlayerPrefs.Bottle_Check = true;
            PlayerPrefs.SetInt("Bottle1", 0);
            PlayerPrefs.SetInt("Bottle2", 0);
            PlayerPrefs.SetInt("Bottle3", 0);
            PlayerPrefs.SetInt("Bottle4", 0);
            PlayerPrefs.SetInt("Bottle5", 1);
            PlayerPrefs.SetInt("Bottle6", 0);
            BottleTransform.SetActive(true);
            BottleAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Bottle_Pannel", 1.5f);




        }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Bottle6()
    {

        // Bottle6 is the dearest bottle at 345.
        if (PlayerPrefs.GetInt("Diamond") >= 345)
        {
            Analytics.CustomEvent("CarFueling_Bottle6_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 345;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bottle_6", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);


            Bottle_PlayerPrefs.Bottle_Check = true;
            PlayerPrefs.SetInt("Bottle1", 0);
            PlayerPrefs.SetInt("Bottle2", 0);
            PlayerPrefs.SetInt("Bottle3", 0);
            PlayerPrefs.SetInt("Bottle4", 0);
            PlayerPrefs.SetInt("Bottle5", 0);
            PlayerPrefs.SetInt("Bottle6", 1);
            BottleTransform.SetActive(true);
            BottleAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Bottle_Pannel", 1.5f);




        }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
   

    void Bottle_Pannel()
    {

        // Clickable7 is also hidden by FuelFiller_Pannel1, so the bottle and fuel-filler panels
        // share this object, while the spoiler uses Clickable6.
        BottlePannel.SetActive(false);
        Clickable7.SetActive(false);
        // Unlike the spoiler, there is no second stage: no grey-to-green swap and no Agree_Pannel.
        SP_Anim.SetActive(false);


    }
    //FuelFiller
    public void Fuel1()
    {
      
        // Fuel filler prices rise 150, 170, 200, 220, 245 and 270 for Fuel1 to Fuel6. Example: 160
        // diamonds buys Fuel1 and leaves 10; Fuel2 would then fail.
        if (PlayerPrefs.GetInt("Diamond") >= 150)
        {
            Analytics.CustomEvent("CarFueling_Fuel1_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 150;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Fuel_1", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            // The flag is raised and the transform shown before the selection keys are written,
            // the reverse of the bottle order; within one call this makes no difference to readers
            // in later frames.
            FuelFillerPlayerPrefs.FuelFiller_Check = true;
            // FuelFillerPannel1 does not turn this object off, so it stays active after the panel
            // closes.
            FuelFillerTransform.SetActive(true);

            // One-hot selection: FuelFiller1 becomes 1 and the other five are reset to 0.
            PlayerPrefs.SetInt("FuelFiller1", 1);
            PlayerPrefs.SetInt("FuelFiller2", 0);
            PlayerPrefs.SetInt("FuelFiller3", 0);
            PlayerPrefs.SetInt("FuelFiller4", 0);
            PlayerPrefs.SetInt("FuelFiller5", 0);
            PlayerPrefs.SetInt("FuelFiller6", 0);


            FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
            // Invoked by name, like the other closers; all six fuel methods use this one.
            Invoke("FuelFiller_Pannel1", 1.5f);
        }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Fuel2()
    {

        // Fuel2 costs 170.
        if (PlayerPrefs.GetInt("Diamond") >= 170)
        {
            Analytics.CustomEvent("CarFueling_Fuel2_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 170;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Fuel_2", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            FuelFillerPlayerPrefs.FuelFiller_Check = true;
            FuelFillerTransform.SetActive(true);
            PlayerPrefs.SetInt("FuelFiller1", 0);
            PlayerPrefs.SetInt("FuelFiller2", 1);
            PlayerPrefs.SetInt("FuelFiller3", 0);
            PlayerPrefs.SetInt("FuelFiller4", 0);
            PlayerPrefs.SetInt("FuelFiller5", 0);
            PlayerPrefs.SetInt("FuelFiller6", 0);
            FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("FuelFiller_Pannel1", 1.5f);
        }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Fuel3()
    {

        // Fuel3 costs 200, the same as Bottle1.
        if (PlayerPrefs.GetInt("Diamond") >= 200)
        {
            Analytics.CustomEvent("CarFueling_Fuel3_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 200;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Fuel_3", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            FuelFillerPlayerPrefs.FuelFiller_Check = true;
            FuelFillerTransform.SetActive(true);
            PlayerPrefs.SetInt("FuelFiller1", 0);
            PlayerPrefs.SetInt("FuelFiller2", 0);
            PlayerPrefs.SetInt("FuelFiller3", 1);
            PlayerPrefs.SetInt("FuelFiller4", 0);
            PlayerPrefs.SetInt("FuelFiller5", 0);
            PlayerPrefs.SetInt("FuelFiller6", 0);

            FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("FuelFiller_Pannel1", 1.5f);

        }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Fuel4()
    {

        // Fuel4 costs 220.
        if (PlayerPrefs.GetInt("Diamond") >= 220)
        {
            Analytics.CustomEvent("CarFueling_Fuel4_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 220;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Fuel_4", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            FuelFillerPlayerPrefs.FuelFiller_Check = true;
            FuelFillerTransform.SetActive(true);

            PlayerPrefs.SetInt("FuelFiller1", 0);
            PlayerPrefs.SetInt("FuelFiller2", 0);
            PlayerPrefs.SetInt("FuelFiller3", 0);
            PlayerPrefs.SetInt("FuelFiller4", 1);
            PlayerPrefs.SetInt("FuelFiller5", 0);
            PlayerPrefs.SetInt("FuelFiller6", 0);
            FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("FuelFiller_Pannel1", 1.5f);
        }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Fuel5()
    {

        // Fuel5 costs 245, the same as Bottle2.
        if (PlayerPrefs.GetInt("Diamond") >= 245)
        {
            Analytics.CustomEvent("CarFueling_Fuel5_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 245;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Fuel_5", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            FuelFillerPlayerPrefs.FuelFiller_Check = true;
            FuelFillerTransform.SetActive(true);

            PlayerPrefs.SetInt("FuelFiller1", 0);
            PlayerPrefs.SetInt("FuelFiller2", 0);
            PlayerPrefs.SetInt("FuelFiller3", 0);
            PlayerPrefs.SetInt("FuelFiller4", 0);
            PlayerPrefs.SetInt("FuelFiller5", 1);
            PlayerPrefs.SetInt("FuelFiller6", 0);
            FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("FuelFiller_Pannel1", 1.5f);

          }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Fuel6()
    {

        // Fuel6 is the dearest filler at 270. Example: 300 diamonds leaves 30.
        if (PlayerPrefs.GetInt("Diamond") >= 270)
        {
            Analytics.CustomEvent("CarFueling_Fuel6_Unlocked", new Dictionary<string, object>() { });
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 270;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Fuel_6", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            FuelFillerPlayerPrefs.FuelFiller_Check = true;
            FuelFillerTransform.SetActive(true);

            PlayerPrefs.SetInt("FuelFiller1", 0);
            PlayerPrefs.SetInt("FuelFiller2", 0);
            PlayerPrefs.SetInt("FuelFiller3", 0);
            PlayerPrefs.SetInt("FuelFiller4", 0);
            PlayerPrefs.SetInt("FuelFiller5", 0);
            PlayerPrefs.SetInt("FuelFiller6", 1);
            FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("FuelFiller_Pannel1", 1.5f);
        }
        else
        {
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>() { });
            NotEnoughCredit.SetActive(true);
        }
    }
    void FuelFiller_Pannel1()
    {
        // The same three-step close as Bottle_Pannel, but for the fuel-filler panel; SP_Anim is
        // shared by every purchase path and is hidden here too.
        FuelFillerPannel.SetActive(false);
        Clickable7.SetActive(false);
        SP_Anim.SetActive(false);
     

    }
}
