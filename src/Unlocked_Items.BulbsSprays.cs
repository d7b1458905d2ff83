/*
 * Runs the in-game shop purchases that are paid from the "Diamond" balance stored in PlayerPrefs:
 * one bulb in the first electrician shop, six bulbs in the second, and rust-remover sprays two to
 * five. Every public handler follows the same flow: compare the balance with a fixed price, deduct
 * it, store a purchase flag, and write six selection keys so that only the bought item is set to
 * 1. Each one then raises a check flag on another component, plays the "PannelDown" animation and
 * uses Invoke to schedule a close routine 1.5 seconds later. The sound clip plays only when
 * PlayerPrefs "B" is not 1. A short balance leaves all keys unchanged and opens the
 * not-enough-credit panel instead.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class Unlocked_Items : MonoBehaviour
{
    /// <summary>
    /// Buys the sixth bulb of the first shop for 500 diamonds and makes it the selected bulb, both
    /// in the UI marker arrays and in the "Bulb1".."Bulb6" keys.
    /// </summary>
    public void Bulb6()
    {
        // The check uses >=, so an exact balance is enough: 500 passes and leaves 0, while 499
        // goes to the else branch. GetInt returns 0 for a missing key, so a player with no stored
        // balance always lands in the else branch.
        if (PlayerPrefs.GetInt("Diamond") >= 500)
        {
            // The event is sent with an empty parameter dictionary, so only the event name reaches
            // Analytics.
            Analytics.CustomEvent("ElectricianShop_1_Bulb6_Unlocked", new Dictionary<string, object>());
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 500;
            // The new balance is read, changed and written back in separate steps. For example,
            // 520 becomes 20. The price check above keeps the stored value from going below zero.
            PlayerPrefs.SetInt("Diamond", Diamond);
            // Records that this bulb has been bought. It is kept apart from the "Bulb6" selection
            // key written further down.
            PlayerPrefs.SetInt("P_Bulb_6", 1);
            // Raised on every successful purchase in this class. Nothing in these handlers resets
            // it.
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            // When "B" holds 1 the purchase stays silent. Any other value, including a missing key
            // that reads as 0, plays the clip at this object's position.
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }

            // Tells the first shop's bulb component that the selection changed. The second shop's
            // handlers signal Bulb_PlayerPref2 instead.
            Bulb_PlayerPref1.BulbCheck = true;


            Button_L.SetActive(true);
            B_Hand2.SetActive(true);
            BulbButton_2.SetActive(true);
            // Indexes 0 to 5 match the six bulbs, so both arrays need at least six elements or
            // this line throws IndexOutOfRangeException. Index 5 is the only Selected marker shown
            // and the only NotSelected marker hidden.
            Selected[0].SetActive(false);
            Selected[1].SetActive(false);
            Selected[2].SetActive(false);
            Selected[3].SetActive(false);
            Selected[4].SetActive(false);
            Selected[5].SetActive(true);
            NotSelected[0].SetActive(true);
            NotSelected[1].SetActive(true);
            NotSelected[2].SetActive(true);
            NotSelected[3].SetActive(true);
            NotSelected[4].SetActive(true);
            NotSelected[5].SetActive(false);
            // Exactly one of the six keys ends at 1. Anything that reads the current bulb from
            // these keys should therefore find a single active entry.
            PlayerPrefs.SetInt("Bulb1", 0);
            PlayerPrefs.SetInt("Bulb2", 0);
            PlayerPrefs.SetInt("Bulb3", 0);
            PlayerPrefs.SetInt("Bulb4", 0);
            PlayerPrefs.SetInt("Bulb5", 0);
            PlayerPrefs.SetInt("Bulb6", 1);
            // The panel slides out first, and BulbClosePannel deactivates it once the 1.5-second
            // delay has passed.
            BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");

            // Invoke finds the method by its string name, so renaming BulbClosePannel without
            // changing this string stops the panel from closing.
            Invoke("BulbClosePannel", 1.5f);

        }
        else
        {
            // The failure path changes no PlayerPrefs keys and sets no flags. It only shows the
            // background particles and the credit panel and logs the shared
            // "Not_Enough_Cash_Pannel" event.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Runs 1.5 seconds after a first-shop bulb purchase. It hides the SP_Anim effect that the
    /// purchase showed, plus Clickable2 and the first bulb panel. BulbClosePannel2 also hides
    /// Clickable2, so the two shops share that object.
    /// </summary>
    void BulbClosePannel()
    {
        SP_Anim.SetActive(false);
        Clickable2.SetActive(false);
        BulbPannel.SetActive(false);
    }


    /// <summary>
    /// Buys bulb 1 of the second shop for 20 diamonds. Bulb_2 to Bulb_6 repeat these steps with
    /// prices of 50, 100, 145, 195 and 250, and differ only in the flag key and in which "2BulbN"
    /// key is set to 1.
    /// </summary>
    public void Bulb_1()
    {
        // With a balance of 20 the purchase succeeds and leaves 0, and with 19 it fails.
        if (PlayerPrefs.GetInt("Diamond") >= 20)
        {
            Analytics.CustomEvent("ElectricianShop_2_Bulb1_Unlocked", new Dictionary<string, object>());
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 20;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bulb2_1", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            // Unlike the first-shop bulb, this purchase moves the scene on to the screw step. It
            // shows the arrows, makes the screws visible and brings in the car front pieces, and
            // it leaves the Selected and NotSelected arrays untouched.
            B_Arrow1.SetActive(true);
            ScrewArrow_Repeat.SetActive(true);
            // The eight screw objects are already in the scene. Only their SpriteRenderer is
            // turned on, so they appear without being activated again.
            ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
            CarFront1.SetActive(true);
            CarFront2.SetActive(true);
            // Enabling the PolygonCollider2D lets the nut on CarFront1 receive 2D physics hits or
            // clicks from this point on.
            CarFront1Nut.GetComponent<PolygonCollider2D>().enabled = true;
            B_Screw.SetActive(true);
            // Hides the grey cover over the screw panel while B_G is shown, which opens the screw
            // panel for use.
            B_ScrewPannelGrey.SetActive(false);
            B_G.SetActive(true);



            // Signals the second shop's bulb component rather than Bulb_PlayerPref1.
            Bulb_PlayerPref2.BulbCheck = true;

            // The selection keys use the "2Bulb" prefix so they stay apart from the first shop's
            // "Bulb1".."Bulb6". Here only "2Bulb1" is set to 1.
            PlayerPrefs.SetInt("2Bulb1", 1);
            PlayerPrefs.SetInt("2Bulb2", 0);
            PlayerPrefs.SetInt("2Bulb3", 0);
            PlayerPrefs.SetInt("2Bulb4", 0);
            PlayerPrefs.SetInt("2Bulb5", 0);
            PlayerPrefs.SetInt("2Bulb6", 0);
            BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            // Every second-shop bulb handler schedules BulbClosePannel2 by name, which hides
            // BulbPannel_2 rather than the first shop's panel.
            Invoke("BulbClosePannel2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Costs 50 diamonds. On success "P_Bulb2_2" and "2Bulb2" are set to 1, and the other five
    /// "2Bulb" keys are set to 0.
    /// </summary>
    public void Bulb_2()
    {
        // A balance of 60 passes and leaves 10, while 49 opens the credit panel.
        if (PlayerPrefs.GetInt("Diamond") >= 50)
        {
            Analytics.CustomEvent("ElectricianShop_2_Bulb2_Unlocked", new Dictionary<string, object>());
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 50;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bulb2_2", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            B_Arrow1.SetActive(true);
            ScrewArrow_Repeat.SetActive(true);
            ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
            CarFront1.SetActive(true);
            CarFront2.SetActive(true);
            CarFront1Nut.GetComponent<PolygonCollider2D>().enabled = true;
            B_Screw.SetActive(true);
            B_ScrewPannelGrey.SetActive(false);
            B_G.SetActive(true);


            Bulb_PlayerPref2.BulbCheck = true;



            PlayerPrefs.SetInt("2Bulb1", 0);
            PlayerPrefs.SetInt("2Bulb2", 1);
            PlayerPrefs.SetInt("2Bulb3", 0);
            PlayerPrefs.SetInt("2Bulb4", 0);
            PlayerPrefs.SetInt("2Bulb5", 0);
            PlayerPrefs.SetInt("2Bulb6", 0);
            BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("BulbClosePannel2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Costs 100 diamonds and selects "2Bulb3". The sound check comes after the arrows here, but
    /// each step sets its own object, so this order changes nothing in the result.
    /// </summary>
    public void Bulb_3()
    {
        // A balance of 100 passes exactly and leaves 0.
        if (PlayerPrefs.GetInt("Diamond") >= 100)
        {
            Analytics.CustomEvent("ElectricianShop_2_Bulb3_Unlocked", new Dictionary<string, object>());
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 100;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bulb2_3", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            B_Arrow1.SetActive(true);
            ScrewArrow_Repeat.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
            CarFront1.SetActive(true);
            CarFront2.SetActive(true);
            CarFront1Nut.GetComponent<PolygonCollider2D>().enabled = true;
            B_Screw.SetActive(true);

            Bulb_PlayerPref2.BulbCheck = true;

            B_ScrewPannelGrey.SetActive(false);
            B_G.SetActive(true);

            PlayerPrefs.SetInt("2Bulb1", 0);
            PlayerPrefs.SetInt("2Bulb2", 0);
            PlayerPrefs.SetInt("2Bulb3", 1);
            PlayerPrefs.SetInt("2Bulb4", 0);
            PlayerPrefs.SetInt("2Bulb5", 0);
            PlayerPrefs.SetInt("2Bulb6", 0);
            BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("BulbClosePannel2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Costs 145 diamonds and selects "2Bulb4". Spray5 uses the same price.
    /// </summary>
    public void Bulb_4()
    {
        // A balance of 200 passes and leaves 55.
        if (PlayerPrefs.GetInt("Diamond") >= 145)
        {
            Analytics.CustomEvent("ElectricianShop_2_Bulb4_Unlocked", new Dictionary<string, object>());
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 145;
            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Bulb2_4", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            B_Arrow1.SetActive(true);
            ScrewArrow_Repeat.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
            CarFront1.SetActive(true);
            CarFront2.SetActive(true);
            CarFront1Nut.GetComponent<PolygonCollider2D>().enabled = true;

            Bulb_PlayerPref2.BulbCheck = true;
            B_Screw.SetActive(true);
            B_ScrewPannelGrey.SetActive(false);
            B_G.SetActive(true);

            PlayerPrefs.SetInt("2Bulb1", 0);
            PlayerPrefs.SetInt("2Bulb2", 0);
            PlayerPrefs.SetInt("2Bulb3", 0);
            PlayerPrefs.SetInt("2Bulb4", 1);
            PlayerPrefs.SetInt("2Bulb5", 0);
            PlayerPrefs.SetInt("2Bulb6", 0);
            BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("BulbClosePannel2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Costs 195 diamonds and selects "2Bulb5".
    /// </summary>
    public void Bulb_5()
    {
        // A balance of 194 fails, so every key and flag keeps its old value.
        if (PlayerPrefs.GetInt("Diamond") >= 195)
        {
            Analytics.CustomEvent("ElectricianShop_2_Bulb5_Unlocked", new Dictionary<string, object>());
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 195;
            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Bulb2_5", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            B_Arrow1.SetActive(true);
            ScrewArrow_Repeat.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
            CarFront1.SetActive(true);
            CarFront2.SetActive(true);
            CarFront1Nut.GetComponent<PolygonCollider2D>().enabled = true;
            B_Screw.SetActive(true);

            Bulb_PlayerPref2.BulbCheck = true;

            B_ScrewPannelGrey.SetActive(false);
            B_G.SetActive(true);
            PlayerPrefs.SetInt("2Bulb1", 0);
            PlayerPrefs.SetInt("2Bulb2", 0);
            PlayerPrefs.SetInt("2Bulb3", 0);
            PlayerPrefs.SetInt("2Bulb4", 0);
            PlayerPrefs.SetInt("2Bulb5", 1);
            PlayerPrefs.SetInt("2Bulb6", 0);
            BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("BulbClosePannel2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Costs 250 diamonds, the highest price in the second shop, and selects "2Bulb6".
    /// Bulb_PlayerPref2 is flagged after the panel objects here, which has no effect on the result.
    /// </summary>
    public void Bulb_6()
    {
        // A balance of 300 passes and leaves 50.
        if (PlayerPrefs.GetInt("Diamond") >= 250)
        {
            Analytics.CustomEvent("ElectricianShop_2_Bulb6_Unlocked", new Dictionary<string, object>());
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 250;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Bulb2_6", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            B_Arrow1.SetActive(true);
            ScrewArrow_Repeat.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
            ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
            CarFront1.SetActive(true);
            CarFront2.SetActive(true);
            CarFront1Nut.GetComponent<PolygonCollider2D>().enabled = true;
            B_Screw.SetActive(true);

            B_ScrewPannelGrey.SetActive(false);
            B_G.SetActive(true);

            Bulb_PlayerPref2.BulbCheck = true;

            PlayerPrefs.SetInt("2Bulb1", 0);
            PlayerPrefs.SetInt("2Bulb2", 0);
            PlayerPrefs.SetInt("2Bulb3", 0);
            PlayerPrefs.SetInt("2Bulb4", 0);
            PlayerPrefs.SetInt("2Bulb5", 0);
            PlayerPrefs.SetInt("2Bulb6", 1);
            BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("BulbClosePannel2", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }

    }

    /// <summary>
    /// Runs 1.5 seconds after any second-shop bulb purchase. It hides the same SP_Anim effect and
    /// Clickable2 as BulbClosePannel, but closes BulbPannel_2.
    /// </summary>
    void BulbClosePannel2()
    {
        SP_Anim.SetActive(false);
        Clickable2.SetActive(false);
        BulbPannel_2.SetActive(false);
    }



    /// <summary>
    /// Buys spray 2 of the rust remover for 45 diamonds. Spray3 to Spray5 repeat the same steps
    /// with prices of 65, 95 and 145.
    /// </summary>
    public void Spray2()
    {
        // A balance of 45 passes and leaves 0, while 44 opens the credit panel.
        if (PlayerPrefs.GetInt("Diamond") >= 45)
        {
            // "RR_Spray2" is increased by one on each purchase instead of being set to 1, so
            // buying again adds to the stored count. A missing key starts at 0 and becomes 1.
            PlayerPrefs.SetInt("RR_Spray2", PlayerPrefs.GetInt("RR_Spray2") + 1);
            // Tells RustRemoverSprayCounter to re-read the spray level once the count has changed.
            RustRemoverSprayCounter.Check_Spray_Level = true;
            Analytics.CustomEvent("ChassisRepairShop_Spray2_Unlocked", new Dictionary<string, object>());
            SprayLevel.SetActive(true);
            // Sets the bar image to full, because a new spray begins with a full level.
            SprayBarMove.fillAmount = 1;
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 45;
            PlayerPrefs.SetInt("Diamond", Diamond);
            // "P_Spray_2" is a plain 1 flag and is kept apart from the "RR_Spray2" count above.
            PlayerPrefs.SetInt("P_Spray_2", 1);
            CheckUnLocked = true;

            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            // SprayPlayerPref is flagged before the six "Spray" keys are written. If it reads them
            // within this same call, it may still see the old selection.
            SprayPlayerPref.SprayCheck = true;
            // Exactly one of "Spray1".."Spray6" is left at 1, and in this handler that key is
            // "Spray2".
            PlayerPrefs.SetInt("Spray1", 0);
            PlayerPrefs.SetInt("Spray2", 1);
            PlayerPrefs.SetInt("Spray3", 0);
            PlayerPrefs.SetInt("Spray4", 0);
            PlayerPrefs.SetInt("Spray5", 0);
            PlayerPrefs.SetInt("Spray6", 0);
            SprayTransform.SetActive(true);
            Brush_Arrow1.SetActive(true);
            SprayAnim.GetComponent<Animation>().Play("PannelDown");

            // After the panel animation, Spray_Cross1 is looked up by name on this component and
            // called 1.5 seconds later. Renaming that method breaks this delayed call.
            Invoke("Spray_Cross1", 1.5f);



        }
        else
        {
            // The credit panel branch is the same for bulbs and sprays, so the Analytics event
            // cannot tell which item the player tried to buy.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }

    }



    /// <summary>
    /// Costs 65 diamonds and sets "Spray3" as the only selected spray. The count is increased after
    /// the Analytics event here, while Spray2 does it before.
    /// </summary>
    public void Spray3()
    {
        // A balance of 100 passes and leaves 35.
        if (PlayerPrefs.GetInt("Diamond") >= 65)
        {
            Analytics.CustomEvent("ChassisRepairShop_Spray3_Unlocked", new Dictionary<string, object>());
            SprayLevel.SetActive(true);
            SprayBarMove.fillAmount = 1;
            // Each repeat purchase adds one more to "RR_Spray3": 0 becomes 1, and a second
            // purchase makes it 2.
            PlayerPrefs.SetInt("RR_Spray3", PlayerPrefs.GetInt("RR_Spray3") + 1);
            RustRemoverSprayCounter.Check_Spray_Level = true;
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 65;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Spray_3", 1);
            CheckUnLocked = true;

            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            SprayPlayerPref.SprayCheck = true;

            PlayerPrefs.SetInt("Spray1", 0);
            PlayerPrefs.SetInt("Spray2", 0);
            PlayerPrefs.SetInt("Spray3", 1);
            PlayerPrefs.SetInt("Spray4", 0);
            PlayerPrefs.SetInt("Spray5", 0);
            PlayerPrefs.SetInt("Spray6", 0);
            SprayTransform.SetActive(true);
            Brush_Arrow1.SetActive(true);
            SprayAnim.GetComponent<Animation>().Play("PannelDown");

            Invoke("Spray_Cross1", 1.5f);

        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Costs 95 diamonds and selects "Spray4".
    /// </summary>
    public void Spray4()
    {
        // A balance of 94 fails, and the spray count and bar stay as they were.
        if (PlayerPrefs.GetInt("Diamond") >= 95)
        {
            Analytics.CustomEvent("ChassisRepairShop_Spray4_Unlocked", new Dictionary<string, object>());
            SprayLevel.SetActive(true);
            SprayBarMove.fillAmount = 1;
            // The count rises only on the success path, after the balance check.
            PlayerPrefs.SetInt("RR_Spray4", PlayerPrefs.GetInt("RR_Spray4") + 1);
            RustRemoverSprayCounter.Check_Spray_Level = true;
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 95;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Spray_4", 1);
            CheckUnLocked = true;

            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            SprayPlayerPref.SprayCheck = true;

            PlayerPrefs.SetInt("Spray1", 0);
            PlayerPrefs.SetInt("Spray2", 0);
            PlayerPrefs.SetInt("Spray3", 0);
            PlayerPrefs.SetInt("Spray4", 1);
            PlayerPrefs.SetInt("Spray5", 0);
            PlayerPrefs.SetInt("Spray6", 0);
            SprayTransform.SetActive(true);

            Brush_Arrow1.SetActive(true);
            SprayAnim.GetComponent<Animation>().Play("PannelDown");

            Invoke("Spray_Cross1", 1.5f);

        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Costs 145 diamonds, the highest spray price here, and selects "Spray5".
    /// </summary>
    public void Spray5()
    {
        // A balance of 150 passes and leaves 5.
        if (PlayerPrefs.GetInt("Diamond") >= 145)
        {
            Analytics.CustomEvent("ChassisRepairShop_Spray5_Unlocked", new Dictionary<string, object>());
            SprayLevel.SetActive(true);
            SprayBarMove.fillAmount = 1;
            // Increases "RR_Spray5" the same way as the other sprays, and RustRemoverSprayCounter
            // is told to refresh right after.
            PlayerPrefs.SetInt("RR_Spray5", PlayerPrefs.GetInt("RR_Spray5") + 1);
            RustRemoverSprayCounter.Check_Spray_Level = true;
            int Diamond;
            Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= 145;
            PlayerPrefs.SetInt("Diamond", Diamond);
            PlayerPrefs.SetInt("P_Spray_5", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            SprayPlayerPref.SprayCheck = true;
            PlayerPrefs.SetInt("Spray1", 0);
            PlayerPrefs.SetInt("Spray2", 0);
            PlayerPrefs.SetInt("Spray3", 0);
            PlayerPrefs.SetInt("Spray4", 0);
            PlayerPrefs.SetInt("Spray5", 1);
            PlayerPrefs.SetInt("Spray6", 0);
            SprayTransform.SetActive(true);
            Brush_Arrow1.SetActive(true);
            SprayAnim.GetComponent<Animation>().Play("PannelDown");

            Invoke("Spray_Cross1", 1.5f);

        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }

    }

}
