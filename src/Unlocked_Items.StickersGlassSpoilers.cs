/*
 * Spends the saved "Diamond" balance to unlock one sticker, glass or spoiler item, then moves the
 * shop on from one item panel to the next. Each public purchase method checks the price against
 * PlayerPrefs and deducts it. It then marks the item as owned, writes a one-hot selection into two
 * parallel key sets (plain and "F_"-prefixed), raises check flags on helper classes and plays a
 * panel-down animation. Timed Invoke calls then run two follow-up steps: after 1.5 seconds the
 * current panel is hidden, and 0.5 seconds later the next panel opens, so stickers lead to glass
 * and glass leads to spoilers. A short balance only opens the not-enough-credit view and changes
 * no saved state.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour
{
    /// <summary>
    /// Public, parameterless and void, so it can be bound to a UI button's click event. The balance
    /// check, the charge and the selection all happen in this one call, and the visual hand-off is
    /// left to Stickers_Pannel1 and Stickers_Pannel2.
    /// </summary>
    public void Stickers6()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so with no stored balance
        // this check fails. The comparison is inclusive: a balance of exactly 220 passes and drops
        // to 0, while 219 takes the else branch.
        if (PlayerPrefs.GetInt("Diamond") >= 220)
        {
            // The event is sent before any state changes, and its parameter dictionary is empty,
            // so only the event name is recorded.
            Analytics.CustomEvent("PaintShop_Stickers6_Unlocked", new Dictionary<string, object>());

            // The balance is read again here rather than reused from the check, but nothing writes
            // "Diamond" in between, so both reads agree. Example: 250 is read, 220 is subtracted
            // and 30 is saved.
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 220;
            PlayerPrefs.SetInt("Diamond", Diamond);

            // Marks sticker 6 as owned; no method here ever writes 0 to this key.
            PlayerPrefs.SetInt("P_Stickers_6", 1);
            // Set to true by every successful purchase in this class; none of these methods resets
            // it.
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            // The clip plays unless "B" is stored as exactly 1, and a missing key reads 0, so the
            // sound plays by default. PlayClipAtPoint creates a temporary audio source at this
            // object's position, so this object needs no AudioSource of its own.
            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            // Index 2 of Paint_Reset_Buttons belongs to stickers, glass purchases use 3 and
            // spoiler purchases use 4, so the array needs at least five entries.
            Paint_Reset_Buttons[2].SetActive(true);


            // This flag, like the "F_" flag below, is set only on the success path and is never
            // touched in the else branch.
            StickersPlayerPrefs.Stickers_Check = true;

            Clickable6.SetActive(true);

            // All six sticker keys are written so that only Stickers6 holds 1; writing just the
            // new key would leave an earlier selection still set at the same time.
            PlayerPrefs.SetInt("Stickers1", 0);
            PlayerPrefs.SetInt("Stickers2", 0);
            PlayerPrefs.SetInt("Stickers3", 0);
            PlayerPrefs.SetInt("Stickers4", 0);
            PlayerPrefs.SetInt("Stickers5", 0);
            PlayerPrefs.SetInt("Stickers6", 1);

            // The "F_" keys mirror the plain keys one for one. Every purchase writes both sets
            // with the same pattern, so they stay in step as long as only these methods change
            // them.
            Fueling_Stickers_PPF.Stickers_Check = true;
            PlayerPrefs.SetInt("F_Stickers1", 0);
            PlayerPrefs.SetInt("F_Stickers2", 0);
            PlayerPrefs.SetInt("F_Stickers3", 0);
            PlayerPrefs.SetInt("F_Stickers4", 0);
            PlayerPrefs.SetInt("F_Stickers5", 0);
            PlayerPrefs.SetInt("F_Stickers6", 1);

            // Animation.Play returns false and plays nothing if the component holds no clip named
            // "PannelDown"; the timed steps below run either way.
            StickersAnim.GetComponent<Animation>().Play("PannelDown");
            // Invoke calls the method by its string name after 1.5 seconds of scaled game time,
            // giving the animation room to play before the panel is hidden. A renamed target
            // method is not caught by the compiler, so this string must be changed with it.
            Invoke("Stickers_Pannel1", 1.5f);
        }
        else
        {
            // Failure path: nothing is charged or saved and no timed step is scheduled; only the
            // particle background and the credit prompt are switched on.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// First timed step, 1.5 seconds after a sticker purchase: hides the sticker panel, turns off
    /// the two objects the purchase switched on, then schedules the second step.
    /// </summary>
    void Stickers_Pannel1()
    {
        StickersPannel.SetActive(false);
        Clickable6.SetActive(false);
        SP_Anim.SetActive(false);
        // The extra 0.5 seconds means the next panel appears 2.0 seconds after the purchase in
        // total.
        Invoke("Stickers_Pannel2", 0.5f);
    }

    /// <summary>
    /// Second timed step: turns Clickable back on, switches Stickers_Grey_Pf and Stickers_Green on,
    /// and opens the glass panel with Glass_White on and Glass_Grey_Pf off.
    /// </summary>
    void Stickers_Pannel2()
    {
        Clickable.SetActive(true);
        Stickers_Grey_Pf.SetActive(true);
        Stickers_Green.SetActive(true);

        Glass_White.SetActive(true);
        Glass_Grey_Pf.SetActive(false);
        GlassPannel.SetActive(true);

    }


    /// <summary>
    /// Follows the same steps as Stickers6 at a price of 45. The six glass methods differ only in
    /// price, analytics event name, owned key and which of the six selection keys is set to 1.
    /// </summary>
    public void Glass1()
    {
        // Example: a balance of 100 passes and saves 55, while 44 fails.
        if (PlayerPrefs.GetInt("Diamond") >= 45)
        {
            Analytics.CustomEvent("PaintShop_Glass1_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 45;
            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Glass_1", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            // All six glass purchases use index 3, so the same reset button appears whichever
            // glass is bought.
            Paint_Reset_Buttons[3].SetActive(true);


            GlassPlayerprefs.Glass_Check = true;
            
            Clickable6.SetActive(true);

            // Glass1 gets 1 and the other five get 0, which replaces whichever glass was selected
            // before.
            PlayerPrefs.SetInt("Glass1", 1);
            PlayerPrefs.SetInt("Glass2", 0);
            PlayerPrefs.SetInt("Glass3", 0);
            PlayerPrefs.SetInt("Glass4", 0);
            PlayerPrefs.SetInt("Glass5", 0);
            PlayerPrefs.SetInt("Glass6", 0);

            Fueling_Glass_PPF.Glass_Check = true;

            PlayerPrefs.SetInt("F_Glass1", 1);
            PlayerPrefs.SetInt("F_Glass2", 0);
            PlayerPrefs.SetInt("F_Glass3", 0);
            PlayerPrefs.SetInt("F_Glass4", 0);
            PlayerPrefs.SetInt("F_Glass5", 0);
            PlayerPrefs.SetInt("F_Glass6", 0);

            GlassAnim.GetComponent<Animation>().Play("PannelDown");
            // Every glass purchase schedules the same Glass_Pannel1, so the hand-off to the
            // spoiler panel is the same whichever glass is bought.
            Invoke("Glass_Pannel1", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Glass2()
    {
        // Price 65: a balance of 65 leaves 0, while 64 opens the not-enough-credit view.
        if (PlayerPrefs.GetInt("Diamond") >= 65)
        {
            Analytics.CustomEvent("PaintShop_Glass2_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 65;
            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Glass_2", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            Paint_Reset_Buttons[3].SetActive(true);


            GlassPlayerprefs.Glass_Check = true;

            Clickable6.SetActive(true);

            PlayerPrefs.SetInt("Glass1", 0);
            // Only Glass2 is 1 here, and the "F_Glass" writes below repeat the same pattern.
            PlayerPrefs.SetInt("Glass2", 1);
            PlayerPrefs.SetInt("Glass3", 0);
            PlayerPrefs.SetInt("Glass4", 0);
            PlayerPrefs.SetInt("Glass5", 0);
            PlayerPrefs.SetInt("Glass6", 0);

            Fueling_Glass_PPF.Glass_Check = true;

            PlayerPrefs.SetInt("F_Glass1", 0);
            PlayerPrefs.SetInt("F_Glass2", 1);
            PlayerPrefs.SetInt("F_Glass3", 0);
            PlayerPrefs.SetInt("F_Glass4", 0);
            PlayerPrefs.SetInt("F_Glass5", 0);
            PlayerPrefs.SetInt("F_Glass6", 0);

            GlassAnim.GetComponent<Animation>().Play("PannelDown");
            // Each call schedules its own Invoke, so two purchases made less than 1.5 seconds
            // apart each run the panel steps once.
            Invoke("Glass_Pannel1", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Glass3()
    {
        // Price 95: a balance of 200 becomes 105.
        if (PlayerPrefs.GetInt("Diamond") >= 95)
        {
            Analytics.CustomEvent("PaintShop_Glass3_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 95;
            PlayerPrefs.SetInt("Diamond", Diamond);

            // Each glass has its own "P_Glass_N" key, so several glasses can be marked owned while
            // only one is selected.
            PlayerPrefs.SetInt("P_Glass_3", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            Paint_Reset_Buttons[3].SetActive(true);


            GlassPlayerprefs.Glass_Check = true;

            Clickable6.SetActive(true);

            PlayerPrefs.SetInt("Glass1", 0);
            PlayerPrefs.SetInt("Glass2", 0);
            PlayerPrefs.SetInt("Glass3", 1);
            PlayerPrefs.SetInt("Glass4", 0);
            PlayerPrefs.SetInt("Glass5", 0);
            PlayerPrefs.SetInt("Glass6", 0);

            Fueling_Glass_PPF.Glass_Check = true;

            PlayerPrefs.SetInt("F_Glass1", 0);
            PlayerPrefs.SetInt("F_Glass2", 0);
            PlayerPrefs.SetInt("F_Glass3", 1);
            PlayerPrefs.SetInt("F_Glass4", 0);
            PlayerPrefs.SetInt("F_Glass5", 0);
            PlayerPrefs.SetInt("F_Glass6", 0);

            GlassAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Glass_Pannel1", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Glass4()
    {
        // Price 120, the same as Spoilers2: a balance of 120 becomes 0.
        if (PlayerPrefs.GetInt("Diamond") >= 120)
        {
            Analytics.CustomEvent("PaintShop_Glass4_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 120;
            PlayerPrefs.SetInt("Diamond", Diamond);

            // Owned-key and selection-key names differ in form ("P_Glass_4" against "Glass4").
            // PlayerPrefs matches keys exactly, so each string must be kept as written.
            PlayerPrefs.SetInt("P_Glass_4", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            Paint_Reset_Buttons[3].SetActive(true);


            GlassPlayerprefs.Glass_Check = true;

            Clickable6.SetActive(true);

            PlayerPrefs.SetInt("Glass1", 0);
            PlayerPrefs.SetInt("Glass2", 0);
            PlayerPrefs.SetInt("Glass3", 0);
            PlayerPrefs.SetInt("Glass4", 1);
            PlayerPrefs.SetInt("Glass5", 0);
            PlayerPrefs.SetInt("Glass6", 0);


            Fueling_Glass_PPF.Glass_Check = true;

            PlayerPrefs.SetInt("F_Glass1", 0);
            PlayerPrefs.SetInt("F_Glass2", 0);
            PlayerPrefs.SetInt("F_Glass3", 0);
            PlayerPrefs.SetInt("F_Glass4", 1);
            PlayerPrefs.SetInt("F_Glass5", 0);
            PlayerPrefs.SetInt("F_Glass6", 0);

            GlassAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Glass_Pannel1", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Glass5()
    {
        // Price 135: a balance of 150 becomes 15.
        if (PlayerPrefs.GetInt("Diamond") >= 135)
        {
            Analytics.CustomEvent("PaintShop_Glass5_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 135;
            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Glass_5", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            Paint_Reset_Buttons[3].SetActive(true);


            // Here Clickable6 is switched on before the flag rather than after it. The two are
            // independent assignments, so the order has no effect.
            Clickable6.SetActive(true);
            GlassPlayerprefs.Glass_Check = true;

            PlayerPrefs.SetInt("Glass1", 0);
            PlayerPrefs.SetInt("Glass2", 0);
            PlayerPrefs.SetInt("Glass3", 0);
            PlayerPrefs.SetInt("Glass4", 0);
            PlayerPrefs.SetInt("Glass5", 1);
            PlayerPrefs.SetInt("Glass6", 0);

            Fueling_Glass_PPF.Glass_Check = true;

            PlayerPrefs.SetInt("F_Glass1", 0);
            PlayerPrefs.SetInt("F_Glass2", 0);
            PlayerPrefs.SetInt("F_Glass3", 0);
            PlayerPrefs.SetInt("F_Glass4", 0);
            PlayerPrefs.SetInt("F_Glass5", 1);
            PlayerPrefs.SetInt("F_Glass6", 0);

            GlassAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Glass_Pannel1", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Glass6()
    {
        // Price 195, the highest of the glass prices: 194 fails and 195 leaves 0.
        if (PlayerPrefs.GetInt("Diamond") >= 195)
        {
            Analytics.CustomEvent("PaintShop_Glass6_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 195;
            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Glass_6", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            Paint_Reset_Buttons[3].SetActive(true);


            GlassPlayerprefs.Glass_Check = true;

            Clickable6.SetActive(true);

            PlayerPrefs.SetInt("Glass1", 0);
            PlayerPrefs.SetInt("Glass2", 0);
            PlayerPrefs.SetInt("Glass3", 0);
            PlayerPrefs.SetInt("Glass4", 0);
            PlayerPrefs.SetInt("Glass5", 0);
            PlayerPrefs.SetInt("Glass6", 1);

            Fueling_Glass_PPF.Glass_Check = true;

            PlayerPrefs.SetInt("F_Glass1", 0);
            PlayerPrefs.SetInt("F_Glass2", 0);
            PlayerPrefs.SetInt("F_Glass3", 0);
            PlayerPrefs.SetInt("F_Glass4", 0);
            PlayerPrefs.SetInt("F_Glass5", 0);
            PlayerPrefs.SetInt("F_Glass6", 1);

            GlassAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Glass_Pannel1", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Runs 1.5 seconds after any glass purchase: hides the glass panel, switches off the same two
    /// objects as Stickers_Pannel1, and schedules Glass_Pannel2.
    /// </summary>
    void Glass_Pannel1()
    {
        GlassPannel.SetActive(false);
        Clickable6.SetActive(false);
        SP_Anim.SetActive(false);
        Invoke("Glass_Pannel2", 0.5f);
    }

    /// <summary>
    /// Opens the spoiler panel with Spoiler_White on and Spoiler_Grey_P off, and switches
    /// Glass_Grey_Pf and Glass_Green on. This is the same pattern Stickers_Pannel2 applies to the
    /// sticker and glass objects.
    /// </summary>
    void Glass_Pannel2()
    {
        Clickable.SetActive(true);
        SpoilerPannel.SetActive(true);
        Spoiler_Grey_P.SetActive(false);
        Spoiler_White.SetActive(true);
        Glass_Grey_Pf.SetActive(true);
        Glass_Green.SetActive(true);

    }


    /// <summary>
    /// Spoiler purchases follow the same steps but use Paint_Reset_Buttons index 4 and the
    /// "Spoiler" and "F_Spoiler" key sets. Their first timed step is Spoiler_Pannel1.
    /// </summary>
    public void Spoilers1()
    {
        // Price 100: a balance of 130 becomes 30.
        if (PlayerPrefs.GetInt("Diamond") >= 100)
        {
            Analytics.CustomEvent("PaintShop_Spoilers1_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 100;
            PlayerPrefs.SetInt("Diamond", Diamond);

            // The owned key is spelled with "Spoilers" while the selection keys below use
            // "Spoiler". Each string must stay exactly as it is for readers of these keys to find
            // it.
            PlayerPrefs.SetInt("P_Spoilers_1", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            Paint_Reset_Buttons[4].SetActive(true);


            SpoilersPlayerprefs.Spoiler_Check = true;

            Clickable6.SetActive(true);

            // All six keys are written, so exactly one stays 1.
            PlayerPrefs.SetInt("Spoiler1", 1);
            PlayerPrefs.SetInt("Spoiler2", 0);
            PlayerPrefs.SetInt("Spoiler3", 0);
            PlayerPrefs.SetInt("Spoiler4", 0);
            PlayerPrefs.SetInt("Spoiler5", 0);
            PlayerPrefs.SetInt("Spoiler6", 0);

            Fueling_Spoiler_PPF.Spoiler_Check = true;
            PlayerPrefs.SetInt("F_Spoiler1", 1);
            PlayerPrefs.SetInt("F_Spoiler2", 0);
            PlayerPrefs.SetInt("F_Spoiler3", 0);
            PlayerPrefs.SetInt("F_Spoiler4", 0);
            PlayerPrefs.SetInt("F_Spoiler5", 0);
            PlayerPrefs.SetInt("F_Spoiler6", 0);

            SpoilerAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Spoiler_Pannel1", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Spoilers2()
    {
        // Price 120: a balance of 300 becomes 180.
        if (PlayerPrefs.GetInt("Diamond") >= 120)
        {
            Analytics.CustomEvent("PaintShop_Spoilers2_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 120;
            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Spoilers_2", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            Paint_Reset_Buttons[4].SetActive(true);


            SpoilersPlayerprefs.Spoiler_Check = true;

            Clickable6.SetActive(true);

            PlayerPrefs.SetInt("Spoiler1", 0);
            PlayerPrefs.SetInt("Spoiler2", 1);
            PlayerPrefs.SetInt("Spoiler3", 0);
            PlayerPrefs.SetInt("Spoiler4", 0);
            PlayerPrefs.SetInt("Spoiler5", 0);
            PlayerPrefs.SetInt("Spoiler6", 0);

            Fueling_Spoiler_PPF.Spoiler_Check = true;
            PlayerPrefs.SetInt("F_Spoiler1", 0);
            PlayerPrefs.SetInt("F_Spoiler2", 1);
            PlayerPrefs.SetInt("F_Spoiler3", 0);
            PlayerPrefs.SetInt("F_Spoiler4", 0);
            PlayerPrefs.SetInt("F_Spoiler5", 0);
            PlayerPrefs.SetInt("F_Spoiler6", 0);

            SpoilerAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Spoiler_Pannel1", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Spoilers3()
    {
        // Price 135: a balance of 135 becomes 0, while 134 fails.
        if (PlayerPrefs.GetInt("Diamond") >= 135)
        {
            Analytics.CustomEvent("PaintShop_Spoilers3_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 135;
            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Spoilers_3", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            Paint_Reset_Buttons[4].SetActive(true);


            SpoilersPlayerprefs.Spoiler_Check = true;

            Clickable6.SetActive(true);

            PlayerPrefs.SetInt("Spoiler1", 0);
            PlayerPrefs.SetInt("Spoiler2", 0);
            PlayerPrefs.SetInt("Spoiler3", 1);
            PlayerPrefs.SetInt("Spoiler4", 0);
            PlayerPrefs.SetInt("Spoiler5", 0);
            PlayerPrefs.SetInt("Spoiler6", 0);

            Fueling_Spoiler_PPF.Spoiler_Check = true;
            PlayerPrefs.SetInt("F_Spoiler1", 0);
            PlayerPrefs.SetInt("F_Spoiler2", 0);
            PlayerPrefs.SetInt("F_Spoiler3", 1);
            PlayerPrefs.SetInt("F_Spoiler4", 0);
            PlayerPrefs.SetInt("F_Spoiler5", 0);
            PlayerPrefs.SetInt("F_Spoiler6", 0);

            SpoilerAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Spoiler_Pannel1", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Spoilers4()
    {
        // Price 155: a balance of 200 becomes 45.
        if (PlayerPrefs.GetInt("Diamond") >= 155)
        {
            Analytics.CustomEvent("PaintShop_Spoilers4_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 155;
            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Spoilers_4", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            Paint_Reset_Buttons[4].SetActive(true);


            SpoilersPlayerprefs.Spoiler_Check = true;

            Clickable6.SetActive(true);

            PlayerPrefs.SetInt("Spoiler1", 0);
            PlayerPrefs.SetInt("Spoiler2", 0);
            PlayerPrefs.SetInt("Spoiler3", 0);
            PlayerPrefs.SetInt("Spoiler4", 1);
            PlayerPrefs.SetInt("Spoiler5", 0);
            PlayerPrefs.SetInt("Spoiler6", 0);

            Fueling_Spoiler_PPF.Spoiler_Check = true;
            PlayerPrefs.SetInt("F_Spoiler1", 0);
            PlayerPrefs.SetInt("F_Spoiler2", 0);
            PlayerPrefs.SetInt("F_Spoiler3", 0);
            PlayerPrefs.SetInt("F_Spoiler4", 1);
            PlayerPrefs.SetInt("F_Spoiler5", 0);
            PlayerPrefs.SetInt("F_Spoiler6", 0);

            SpoilerAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Spoiler_Pannel1", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Spoilers5()
    {
        // Price 165, the highest of the spoiler prices: a balance of 170 becomes 5.
        if (PlayerPrefs.GetInt("Diamond") >= 165)
        {
            Analytics.CustomEvent("PaintShop_Spoilers5_Unlocked", new Dictionary<string, object>());

            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond = Diamond - 165;
            PlayerPrefs.SetInt("Diamond", Diamond);

            PlayerPrefs.SetInt("P_Spoilers_5", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);

            if (PlayerPrefs.GetInt("B") != 1)
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);



            Paint_Reset_Buttons[4].SetActive(true);


            // Clickable6 comes before the flag here, as in Glass5; as independent assignments,
            // their order does not matter.
            Clickable6.SetActive(true);
            SpoilersPlayerprefs.Spoiler_Check = true;

            PlayerPrefs.SetInt("Spoiler1", 0);
            PlayerPrefs.SetInt("Spoiler2", 0);
            PlayerPrefs.SetInt("Spoiler3", 0);
            PlayerPrefs.SetInt("Spoiler4", 0);
            PlayerPrefs.SetInt("Spoiler5", 1);
            PlayerPrefs.SetInt("Spoiler6", 0);

            Fueling_Spoiler_PPF.Spoiler_Check = true;
            PlayerPrefs.SetInt("F_Spoiler1", 0);
            PlayerPrefs.SetInt("F_Spoiler2", 0);
            PlayerPrefs.SetInt("F_Spoiler3", 0);
            PlayerPrefs.SetInt("F_Spoiler4", 0);
            PlayerPrefs.SetInt("F_Spoiler5", 1);
            PlayerPrefs.SetInt("F_Spoiler6", 0);

            SpoilerAnim.GetComponent<Animation>().Play("PannelDown");
            // Like every other successful purchase, this ends with the panel animation and one
            // timed step 1.5 seconds later.
            Invoke("Spoiler_Pannel1", 1.5f);
        }
        else
        {
            // This is the same failure path as in every purchase method. BG_Particle and
            // NotEnoughCredit are only ever switched on in these methods; nothing here switches
            // them off again.
            BG_Particle.SetActive(true);

            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
            NotEnoughCredit.SetActive(true);
        }
    }
}
