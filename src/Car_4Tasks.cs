/*
 * Runs one car-wash scene. It pauses and resumes play from the Escape key or the on-screen
 * buttons, and moves the wash tools through a chain of panels, picks and timed steps. Each tool
 * pick writes a one-hot group of six PlayerPrefs keys, adds one to that pick's use count, raises
 * static flags on other components, slides its panel down and hides it 1.5 seconds later through
 * Invoke. The big sponge and shower buttons start animators and then hand off to the next stage
 * after Invoke delays of 4, 6 and 8 seconds. Pause and resume share the count field and must
 * switch the same five components off and back on.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class Car_4Tasks : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by every instance and survives scene reloads. It defaults to false,
    /// so Escape does nothing in Update until other code sets it to true.
    /// </summary>
    public static bool Back_Key_Functionality;
    /// <summary>
    /// Must carry an AudioListener component. Pause and resume switch that listener off and on, so
    /// a Canvas without one makes those paths throw.
    /// </summary>
    public GameObject Canvas;
    public GameObject BG_Particle;
    /// <summary>
    /// Click plays on pause and resume. PannelOut plays on every tool pick and on the shower
    /// button.
    /// </summary>
    public AudioClip Click, PannelOut;
    /// <summary>
    /// Clickable is switched on when a tool panel is reopened and off when a pick is made or a
    /// panel closes. Shower_P also switches it on.
    /// </summary>
    public GameObject Clickable, FlushTransform, FlushPannel, FlushPannelAnim, CarWaterLayer;
    public GameObject  SpongTransform,SpongPannel,SpongPannelAnim, SpongActive_Bubbles;
    public GameObject CarDust_Anim, Big_Sponge, Big_Sponge_Sound, Big_Sponge_Hand, Big_Sponge_Press, Big_SpongPannel, Big_SpongPannelAnim;
    /// <summary>
    /// SpongButton reads indexes 0 to 5 of both arrays. Each array needs at least six entries, and
    /// each entry needs the component it reads: an Animator for Big_Sponge_Anim and an OnOff_Timer
    /// for Big_Sponge_Script.
    /// </summary>
    public GameObject[] Big_Sponge_Anim, Big_Sponge_Script;
    public GameObject Big_Sponge_Grey, Big_Sponge_Green;
    public GameObject Water_Shower_White, Water_Sponge_Grey;
    public GameObject Car_Water_Layer4,Water_Shower_Pump, Water_Shower_Button, Water_Shower_Press;
    /// <summary>
    /// ShowerButton reads indexes 0 to 3, so this array needs at least four entries, each with an
    /// Animator.
    /// </summary>
    public GameObject[] Water_Pump_Anim;
    public GameObject Water_Shower_Grey, Water_Shower_Green;
    public GameObject Dryer_White, Dryer_Grey, Show_Object_Pannel;
    public GameObject Dryer_Pannel,DryerTransform, DryerPannel, DryerPannelAnim, DryerLayer;
    public GameObject TowelTransform, TowelPannel, TowelPannelAnim;
    /// <summary>
    /// Click_Sound must carry a ClickSound component, which pause switches off and resume switches
    /// back on.
    /// </summary>
    public GameObject Menu_Pannel, Click_Sound;
    /// <summary>
    /// Pause toggle for the back key. 0 means running and 1 means paused. MenuButton sets it to 1
    /// and ResumeButton resets it to 0, so the next Escape press after a menu pause resumes.
    /// </summary>
    int count;
    /// <summary>
    /// Start does no setup. All state comes from inspector references, the static flag and
    /// PlayerPrefs.
    /// </summary>
    void Start()
    {
     



    }
    void Update()
    {
        // Escape is ignored while the static flag is false, even if the game is paused. In that
        // case only ResumeButton can unpause.
        if (Back_Key_Functionality)
        {
            // GetKeyDown is true only on the frame the key goes down, so holding Escape toggles
            // once, not every frame.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // count decides the direction of the toggle. With 0 the press pauses and sets
                // count to 1. With 1 the next press resumes and sets count back to 0.
                if (count == 0)
                {
                    // The event carries only its name. The empty dictionary adds no parameters.
                    Analytics.CustomEvent("CarWash_BackKey_Pause", new Dictionary<string, object>
                    {

                    });
                    // A timeScale of 0 freezes scaled time. Pending Invoke timers, such as a
                    // panel's 1.5-second close or the sponge and shower stages, stay on hold until
                    // resume sets timeScale back to 1.
                    Time.timeScale = 0;
                    // Switching the listener off silences scene audio heard through it while the
                    // menu is open.
                    Canvas.GetComponent<AudioListener>().enabled = false;
                    // GetInt returns 0 for a missing key, so the click sound plays by default.
                    // Only a stored value of exactly 1 for key B mutes it.
                    if (PlayerPrefs.GetInt("B") != 1)
                    {
                        AudioSource.PlayClipAtPoint(Click, transform.position);
                    }
                    // The menu and background particles are shown before the tool input is
                    // switched off. All of this happens in one frame, so the order is not visible
                    // on screen.
                    Menu_Pannel.SetActive(true);
                    BG_Particle.SetActive(true);
                    // These four drag components and ClickSound are the ones resume switches back
                    // on. Adding a component here means adding it to both resume paths and to
                    // MenuButton, or it stays disabled after the menu closes.
                    FlushTransform.GetComponent<DragTransform2>().enabled = false;
                    SpongTransform.GetComponent<DragTransform3>().enabled = false;
                    DryerTransform.GetComponent<DragTransform>().enabled = false;
                    TowelTransform.GetComponent<DragTransform4>().enabled = false;
                    Click_Sound.GetComponent<ClickSound>().enabled = false;
                    // count goes from 0 to 1 here. The else-if below then takes the next Escape
                    // press as a resume.
                    count++;

                }
                else if (count == 1)
                {
                    // The resume branch undoes the pause branch step for step: timeScale back to
                    // 1, the listener, particles, the five components and the menu panel.
                    Analytics.CustomEvent("CarWash_BackKey_Resume", new Dictionary<string, object>
                    {

                    });
                    // Restoring timeScale to 1 also lets any Invoke timers held during the pause
                    // carry on from where they stopped.
                    Time.timeScale = 1;
                    Canvas.GetComponent<AudioListener>().enabled = true;

                    BG_Particle.SetActive(false);
                    if (PlayerPrefs.GetInt("B") != 1)
                    {
                        AudioSource.PlayClipAtPoint(Click, transform.position);
                    }

                    // These components are re-enabled on FlushTransform, SpongTransform,
                    // DryerTransform and TowelTransform even if those objects are inactive. The
                    // component flag is kept and applies once the object is shown again.
                    FlushTransform.GetComponent<DragTransform2>().enabled = true;
                    SpongTransform.GetComponent<DragTransform3>().enabled = true;
                    DryerTransform.GetComponent<DragTransform>().enabled = true;
                    TowelTransform.GetComponent<DragTransform4>().enabled = true;
                    Click_Sound.GetComponent<ClickSound>().enabled = true;
                    Menu_Pannel.SetActive(false);
                    // This resets the toggle, so the next Escape press pauses again.
                    count = 0;

                }
            }
        }

    }
    /// <summary>
    /// Pause from the on-screen menu button. It does the same as the first Escape press, count
    /// included.
    /// </summary>
    public void MenuButton()
    {
        Analytics.CustomEvent("CarWash_Pause", new Dictionary<string, object>
                    {

                    });
        // count is set so a later Escape press resumes.
        count = 1;
        // The same freeze as the Escape pause. Invoke timers and scaled animation wait until a
        // resume.
        Time.timeScale = 0;
        Canvas.GetComponent<AudioListener>().enabled = false;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Menu_Pannel.SetActive(true);
        BG_Particle.SetActive(true);
        // This must disable the same set of components as the Escape pause, so that both resume
        // paths restore a matching state.
        FlushTransform.GetComponent<DragTransform2>().enabled = false;
        SpongTransform.GetComponent<DragTransform3>().enabled = false;
        DryerTransform.GetComponent<DragTransform>().enabled = false;
        TowelTransform.GetComponent<DragTransform4>().enabled = false;
        Click_Sound.GetComponent<ClickSound>().enabled = false;

    }
    /// <summary>
    /// Resumes from the on-screen button. It sets count to 0, so the next Escape press pauses
    /// instead of resuming again. Here the listener is switched on before timeScale is restored,
    /// the reverse of the Escape resume, but both run within one frame.
    /// </summary>
    public void ResumeButton()
    {
        Analytics.CustomEvent("CarWash_Resume", new Dictionary<string, object>
                    {

                    });
        // Without this reset, a menu pause followed by a button resume would leave count at 1, and
        // the next Escape press would resume an already running game.
        count = 0;
        Canvas.GetComponent<AudioListener>().enabled = true;
        Time.timeScale = 1;
        BG_Particle.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

        FlushTransform.GetComponent<DragTransform2>().enabled = true;
        SpongTransform.GetComponent<DragTransform3>().enabled = true;
        DryerTransform.GetComponent<DragTransform>().enabled = true;
        TowelTransform.GetComponent<DragTransform4>().enabled = true;
        Click_Sound.GetComponent<ClickSound>().enabled = true;
        Menu_Pannel.SetActive(false);

    }
    /// <summary>
    /// Picks flush option 1. It plays the panel sound, marks option 1 as the only active flush in
    /// PlayerPrefs, raises Flush_PlayerPrefs.FlushCheck, shows the flush tool, slides the panel
    /// down and schedules Flush_Cross1 to hide the panel after 1.5 seconds.
    /// </summary>
    public void Flush1()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush1_Select", new Dictionary<string, object>
            {

            });
        // Key B equal to 1 mutes the panel sound. A missing key reads as 0, so the sound plays.
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        // A static flag read by the Flush_PlayerPrefs component. It is raised before the keys are
        // written, but both happen in this one call, so a reader sees them together on its next
        // frame.
        Flush_PlayerPrefs.FlushCheck = true;
        // The six flush keys form a one-hot set: the picked index gets 1 and the other five get 0.
        // Picking option 3 after option 1 leaves Flush1 at 0 and Flush3 at 1.
        PlayerPrefs.SetInt("Flush1", 1);
        PlayerPrefs.SetInt("Flush2", 0);
        PlayerPrefs.SetInt("Flush3", 0);
        PlayerPrefs.SetInt("Flush4", 0);
        PlayerPrefs.SetInt("Flush5", 0);
        PlayerPrefs.SetInt("Flush6", 0);
        // Clickable is switched off at once here, and again by Flush_Cross1. The second call
        // covers the case where Flush_Pannel ran in between.
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        // The flush tool object is switched on here. Flush_Pannel switches it off again when the
        // panel is reopened.
        FlushTransform.SetActive(true);
        // Plays the clip named PannelDown on the panel's Animation component. The panel object
        // itself is only hidden later, in Flush_Cross1.
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // Invoke looks up the method by its name string. Renaming Flush_Cross1 means changing this
        // string and the one in every other flush pick. The 1.5-second delay runs on scaled time,
        // so a pause holds it.
        Invoke("Flush_Cross1", 1.5f);
    }
    /// <summary>
    /// Works like Flush1 with index 2. It also adds one to the stored use count for this option and
    /// raises FlushCounter.Check_Flush_Level.
    /// </summary>
    public void Flush2()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush2_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
      
        // A missing key reads as 0, so the first pick stores 1. After three picks C_Flush2 holds
        // 3. Each pick of option N only changes C_FlushN.
        PlayerPrefs.SetInt("C_Flush2", PlayerPrefs.GetInt("C_Flush2") + 1);
        // A static flag read by the FlushCounter component, raised every time this count changes.
        FlushCounter.Check_Flush_Level = true;
        Flush_PlayerPrefs.FlushCheck = true;
        PlayerPrefs.SetInt("Flush1", 0);
        PlayerPrefs.SetInt("Flush2", 1);
        PlayerPrefs.SetInt("Flush3", 0);
        PlayerPrefs.SetInt("Flush4", 0);
        PlayerPrefs.SetInt("Flush5", 0);
        PlayerPrefs.SetInt("Flush6", 0);
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Flush_Cross1", 1.5f);
    }
    /// <summary>
    /// Flush option 3: the same steps as Flush2, with C_Flush3 counted and Flush3 set to 1.
    /// </summary>
    public void Flush3()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush3_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Flush3", PlayerPrefs.GetInt("C_Flush3") + 1);
        FlushCounter.Check_Flush_Level = true;
        Flush_PlayerPrefs.FlushCheck = true;
        PlayerPrefs.SetInt("Flush1", 0);
        PlayerPrefs.SetInt("Flush2", 0);
        PlayerPrefs.SetInt("Flush3", 1);
        PlayerPrefs.SetInt("Flush4", 0);
        PlayerPrefs.SetInt("Flush5", 0);
        PlayerPrefs.SetInt("Flush6", 0);
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Flush_Cross1", 1.5f);
    }
    /// <summary>
    /// Flush option 4: the same steps as Flush2, with C_Flush4 counted and Flush4 set to 1.
    /// </summary>
    public void Flush4()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush4_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        
        PlayerPrefs.SetInt("C_Flush4", PlayerPrefs.GetInt("C_Flush4") + 1);
        FlushCounter.Check_Flush_Level = true;
        Flush_PlayerPrefs.FlushCheck = true;
        PlayerPrefs.SetInt("Flush1", 0);
        PlayerPrefs.SetInt("Flush2", 0);
        PlayerPrefs.SetInt("Flush3", 0);
        PlayerPrefs.SetInt("Flush4", 1);
        PlayerPrefs.SetInt("Flush5", 0);
        PlayerPrefs.SetInt("Flush6", 0);
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Flush_Cross1", 1.5f);
    }
    /// <summary>
    /// Flush option 5: the same steps as Flush2, with C_Flush5 counted and Flush5 set to 1.
    /// </summary>
    public void Flush5()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush5_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Flush5", PlayerPrefs.GetInt("C_Flush5") + 1);
        FlushCounter.Check_Flush_Level = true;
        Flush_PlayerPrefs.FlushCheck = true;
        PlayerPrefs.SetInt("Flush1", 0);
        PlayerPrefs.SetInt("Flush2", 0);
        PlayerPrefs.SetInt("Flush3", 0);
        PlayerPrefs.SetInt("Flush4", 0);
        PlayerPrefs.SetInt("Flush5", 1);
        PlayerPrefs.SetInt("Flush6", 0);
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Flush_Cross1", 1.5f);
    }
    /// <summary>
    /// Flush option 6: the same steps as Flush2, with C_Flush6 counted and Flush6 set to 1.
    /// </summary>
    public void Flush6()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush6_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Flush6", PlayerPrefs.GetInt("C_Flush6") + 1);
        FlushCounter.Check_Flush_Level = true;
        Flush_PlayerPrefs.FlushCheck = true;
        PlayerPrefs.SetInt("Flush1", 0);
        PlayerPrefs.SetInt("Flush2", 0);
        PlayerPrefs.SetInt("Flush3", 0);
        PlayerPrefs.SetInt("Flush4", 0);
        PlayerPrefs.SetInt("Flush5", 0);
        PlayerPrefs.SetInt("Flush6", 1);
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Flush_Cross1", 1.5f);
    }
    /// <summary>
    /// Runs 1.5 seconds after any flush pick, once the PannelDown clip has had time to play. It
    /// hides the flush panel and keeps Clickable off.
    /// </summary>
    void Flush_Cross1()
    {
        FlushPannel.SetActive(false);
        Clickable.SetActive(false);
    }
    /// <summary>
    /// Reopens the flush panel. It switches Clickable on, hides the flush tool and shows the panel,
    /// which is the reverse of a flush pick. After this, a new pick can switch the tool back on.
    /// </summary>
    public void Flush_Pannel()
    {

        Clickable.SetActive(true);
        FlushTransform.SetActive(false);
        FlushPannel.SetActive(true);
       
    }

    /// <summary>
    /// Picks sponge option 1. It follows the same steps as a counted flush pick, with the Sponge
    /// keys, SpongeCounter and Sponge_PlayerPrefs, and it also switches on the bubble object.
    /// </summary>
    public void Sponge1()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge1_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        // Use count for this sponge option. A missing key starts at 0, so the first pick stores 1.
        PlayerPrefs.SetInt("C_Sponge1", PlayerPrefs.GetInt("C_Sponge1") + 1);
        SpongeCounter.Check_Sponge_Level = true;
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 1);
        PlayerPrefs.SetInt("Sponge2", 0);
        PlayerPrefs.SetInt("Sponge3", 0);
        PlayerPrefs.SetInt("Sponge4", 0);
        PlayerPrefs.SetInt("Sponge5", 0);
        PlayerPrefs.SetInt("Sponge6", 0);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // Bubbles are switched on with each sponge pick. Spong_Pannel does not switch them off.
        SpongActive_Bubbles.SetActive(true);
        Invoke("Spong_Cross1", 1.5f);
    }
    /// <summary>
    /// Sponge option 2: the same steps as Sponge1, with C_Sponge2 counted and Sponge2 set to 1.
    /// </summary>
    public void Sponge2()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge2_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Sponge2", PlayerPrefs.GetInt("C_Sponge2") + 1);
        SpongeCounter.Check_Sponge_Level = true;
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 0);
        PlayerPrefs.SetInt("Sponge2", 1);
        PlayerPrefs.SetInt("Sponge3", 0);
        PlayerPrefs.SetInt("Sponge4", 0);
        PlayerPrefs.SetInt("Sponge5", 0);
        PlayerPrefs.SetInt("Sponge6", 0);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        SpongActive_Bubbles.SetActive(true);
        Invoke("Spong_Cross1", 1.5f);
    }
    /// <summary>
    /// Sponge option 3: the same steps as Sponge1, with C_Sponge3 counted and Sponge3 set to 1.
    /// </summary>
    public void Sponge3()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge3_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        
        PlayerPrefs.SetInt("C_Sponge3", PlayerPrefs.GetInt("C_Sponge3") + 1);
        SpongeCounter.Check_Sponge_Level = true;
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 0);
        PlayerPrefs.SetInt("Sponge2", 0);
        PlayerPrefs.SetInt("Sponge3", 1);
        PlayerPrefs.SetInt("Sponge4", 0);
        PlayerPrefs.SetInt("Sponge5", 0);
        PlayerPrefs.SetInt("Sponge6", 0);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        SpongActive_Bubbles.SetActive(true);
        Invoke("Spong_Cross1", 1.5f);
    }
    /// <summary>
    /// Sponge option 4: the same steps as Sponge1, with C_Sponge4 counted and Sponge4 set to 1.
    /// </summary>
    public void Sponge4()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge4_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Sponge4", PlayerPrefs.GetInt("C_Sponge4") + 1);
        SpongeCounter.Check_Sponge_Level = true;
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 0);
        PlayerPrefs.SetInt("Sponge2", 0);
        PlayerPrefs.SetInt("Sponge3", 0);
        PlayerPrefs.SetInt("Sponge4", 1);
        PlayerPrefs.SetInt("Sponge5", 0);
        PlayerPrefs.SetInt("Sponge6", 0);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        SpongActive_Bubbles.SetActive(true);
        Invoke("Spong_Cross1", 1.5f);
    }
    /// <summary>
    /// Sponge option 5: the same steps as Sponge1, with C_Sponge5 counted and Sponge5 set to 1.
    /// </summary>
    public void Sponge5()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge5_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Sponge5", PlayerPrefs.GetInt("C_Sponge5") + 1);
        SpongeCounter.Check_Sponge_Level = true;
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 0);
        PlayerPrefs.SetInt("Sponge2", 0);
        PlayerPrefs.SetInt("Sponge3", 0);
        PlayerPrefs.SetInt("Sponge4", 0);
        PlayerPrefs.SetInt("Sponge5", 1);
        PlayerPrefs.SetInt("Sponge6", 0);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        SpongActive_Bubbles.SetActive(true);
        Invoke("Spong_Cross1", 1.5f);
    }
    /// <summary>
    /// Sponge option 6: the same steps as Sponge1, with C_Sponge6 counted and Sponge6 set to 1.
    /// </summary>
    public void Sponge6()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge6_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        
        PlayerPrefs.SetInt("C_Sponge6", PlayerPrefs.GetInt("C_Sponge6") + 1);
        SpongeCounter.Check_Sponge_Level = true;
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 0);
        PlayerPrefs.SetInt("Sponge2", 0);
        PlayerPrefs.SetInt("Sponge3", 0);
        PlayerPrefs.SetInt("Sponge4", 0);
        PlayerPrefs.SetInt("Sponge5", 0);
        PlayerPrefs.SetInt("Sponge6", 1);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        SpongActive_Bubbles.SetActive(true);
        Invoke("Spong_Cross1", 1.5f);
    }
    /// <summary>
    /// Runs 1.5 seconds after a sponge pick. It hides the sponge panel and keeps Clickable off.
    /// </summary>
    void Spong_Cross1()
    {
        SpongPannel.SetActive(false);
        Clickable.SetActive(false);
    }
    /// <summary>
    /// Reopens the sponge panel. It switches Clickable on, hides the sponge tool and shows the
    /// panel again.
    /// </summary>
    public void Spong_Pannel()
    {
        Clickable.SetActive(true);
        SpongTransform.SetActive(false);
        SpongPannel.SetActive(true);
    }

    /// <summary>
    /// Picks big sponge option 1. It counts the pick, raises SpongeBigCounter and
    /// Sponge_Big_PlayerPrefs flags, writes the one-hot Sponge_Big keys and shows the big sponge
    /// with its hand and press prompts. The big sponge picks leave Clickable untouched at this
    /// point. Only BigSpong_Cross1 switches it off.
    /// </summary>
    public void Sponge_Big1()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig1_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_SpongeBig1", PlayerPrefs.GetInt("C_SpongeBig1") + 1);
        SpongeBigCounter.Check_SpongeBig_Level = true;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 1);
        PlayerPrefs.SetInt("Sponge_Big2", 0);
        PlayerPrefs.SetInt("Sponge_Big3", 0);
        PlayerPrefs.SetInt("Sponge_Big4", 0);
        PlayerPrefs.SetInt("Sponge_Big5", 0);
        PlayerPrefs.SetInt("Sponge_Big6", 0);
        // Shows the big sponge with its hand and press prompts. SpongButton later hides the
        // prompts, and Spong_T1 hides the sponge itself.
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // The name string must match BigSpong_Cross1. The delay gives PannelDown 1.5 seconds
        // before the panel is hidden.
        Invoke("BigSpong_Cross1", 1.5f);
       
    }
    /// <summary>
    /// Big sponge option 2: the same steps as Sponge_Big1, with C_SpongeBig2 counted and
    /// Sponge_Big2 set to 1.
    /// </summary>
    public void Sponge_Big2()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig2_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_SpongeBig2", PlayerPrefs.GetInt("C_SpongeBig2") + 1);
        SpongeBigCounter.Check_SpongeBig_Level = true;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 0);
        PlayerPrefs.SetInt("Sponge_Big2", 1);
        PlayerPrefs.SetInt("Sponge_Big3", 0);
        PlayerPrefs.SetInt("Sponge_Big4", 0);
        PlayerPrefs.SetInt("Sponge_Big5", 0);
        PlayerPrefs.SetInt("Sponge_Big6", 0);
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("BigSpong_Cross1", 1.5f);
    }
    /// <summary>
    /// Big sponge option 3: the same steps as Sponge_Big1, with C_SpongeBig3 counted and
    /// Sponge_Big3 set to 1.
    /// </summary>
    public void Sponge_Big3()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig3_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        
        PlayerPrefs.SetInt("C_SpongeBig3", PlayerPrefs.GetInt("C_SpongeBig3") + 1);
        SpongeBigCounter.Check_SpongeBig_Level = true;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 0);
        PlayerPrefs.SetInt("Sponge_Big2", 0);
        PlayerPrefs.SetInt("Sponge_Big3", 1);
        PlayerPrefs.SetInt("Sponge_Big4", 0);
        PlayerPrefs.SetInt("Sponge_Big5", 0);
        PlayerPrefs.SetInt("Sponge_Big6", 0);
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("BigSpong_Cross1", 1.5f);
    }
    /// <summary>
    /// Big sponge option 4: the same steps as Sponge_Big1, with C_SpongeBig4 counted and
    /// Sponge_Big4 set to 1.
    /// </summary>
    public void Sponge_Big4()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig4_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_SpongeBig4", PlayerPrefs.GetInt("C_SpongeBig4") + 1);
        SpongeBigCounter.Check_SpongeBig_Level = true;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 0);
        PlayerPrefs.SetInt("Sponge_Big2", 0);
        PlayerPrefs.SetInt("Sponge_Big3", 0);
        PlayerPrefs.SetInt("Sponge_Big4", 1);
        PlayerPrefs.SetInt("Sponge_Big5", 0);
        PlayerPrefs.SetInt("Sponge_Big6", 0);
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("BigSpong_Cross1", 1.5f);
    }
    /// <summary>
    /// Big sponge option 5: the same steps as Sponge_Big1, with C_SpongeBig5 counted and
    /// Sponge_Big5 set to 1.
    /// </summary>
    public void Sponge_Big5()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig5_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        
        PlayerPrefs.SetInt("C_SpongeBig5", PlayerPrefs.GetInt("C_SpongeBig5") + 1);
        SpongeBigCounter.Check_SpongeBig_Level = true;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 0);
        PlayerPrefs.SetInt("Sponge_Big2", 0);
        PlayerPrefs.SetInt("Sponge_Big3", 0);
        PlayerPrefs.SetInt("Sponge_Big4", 0);
        PlayerPrefs.SetInt("Sponge_Big5", 1);
        PlayerPrefs.SetInt("Sponge_Big6", 0);
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("BigSpong_Cross1", 1.5f);
    }
    /// <summary>
    /// Big sponge option 6: the same steps as Sponge_Big1, with C_SpongeBig6 counted and
    /// Sponge_Big6 set to 1.
    /// </summary>
    public void Sponge_Big6()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig6_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_SpongeBig6", PlayerPrefs.GetInt("C_SpongeBig6") + 1);
        SpongeBigCounter.Check_SpongeBig_Level = true;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 0);
        PlayerPrefs.SetInt("Sponge_Big2", 0);
        PlayerPrefs.SetInt("Sponge_Big3", 0);
        PlayerPrefs.SetInt("Sponge_Big4", 0);
        PlayerPrefs.SetInt("Sponge_Big5", 0);
        PlayerPrefs.SetInt("Sponge_Big6", 1);
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("BigSpong_Cross1", 1.5f);
    }
    /// <summary>
    /// Runs 1.5 seconds after a big sponge pick. It hides the big sponge panel and switches
    /// Clickable off.
    /// </summary>
    void BigSpong_Cross1()
    {
        Big_SpongPannel.SetActive(false);
        Clickable.SetActive(false);
    }
    /// <summary>
    /// Reopens the big sponge panel by showing it and switching Clickable on. Unlike the other
    /// reopen methods, it leaves the big sponge object and its prompts as they are.
    /// </summary>
    public void Big_Spong_Pannel()
    {
        Clickable.SetActive(true);
        Big_SpongPannel.SetActive(true);
    }
    /// <summary>
    /// Starts the big sponge scrub. It switches on six animators and six OnOff_Timer components,
    /// the sponge sound and the car dust animator, and hides the hand and press prompts. It then
    /// schedules two stages: Spong_T2 after 4 seconds and Spong_T1 after 8 seconds.
    /// </summary>
    public void SpongButton()
    {
        // Animators switched off in the scene start playing when enabled here. Each array entry
        // needs its own Animator component.
        Big_Sponge_Anim[0].GetComponent<Animator>().enabled = true;
        Big_Sponge_Anim[1].GetComponent<Animator>().enabled = true;
        Big_Sponge_Anim[2].GetComponent<Animator>().enabled = true;
        Big_Sponge_Anim[3].GetComponent<Animator>().enabled = true;
        Big_Sponge_Anim[4].GetComponent<Animator>().enabled = true;
        Big_Sponge_Anim[5].GetComponent<Animator>().enabled = true;

        // OnOff_Timer components are only switched on here. Nothing in this class switches them
        // off again.
        Big_Sponge_Script[0].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Script[1].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Script[2].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Script[3].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Script[4].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Script[5].GetComponent<OnOff_Timer>().enabled = true;

        // The sound object stays active until Spong_T1 switches it off 8 seconds later.
        Big_Sponge_Sound.SetActive(true);
        // The dust animator runs only between this call and Spong_T2, which switches it off 4
        // seconds later.
        CarDust_Anim.GetComponent<Animator>().enabled = true;
        // Hiding the prompts here keeps the press prompt from being shown again during the scrub.
        Big_Sponge_Hand.SetActive(false);
        Big_Sponge_Press.SetActive(false);
        // Both delays count from this call and run on scaled time. Spong_T2 fires first, at 4
        // seconds, and Spong_T1 at 8. A pause in between delays both by the length of the pause.
        Invoke("Spong_T1", 8);
        Invoke("Spong_T2", 4);
    }
    /// <summary>
    /// Ends the scrub 8 seconds after SpongButton. It shows the shower pump, its button and press
    /// prompt, and the grey, green and white markers. It hides the grey sponge marker, the big
    /// sponge and its sound, which opens the shower stage.
    /// </summary>
    void Spong_T1()
    {
        Water_Shower_Pump.SetActive(true);
        Water_Shower_Press.SetActive(true);
        Water_Shower_Button.SetActive(true);
        Big_Sponge_Grey.SetActive(true);
        Big_Sponge_Green.SetActive(true);
        Water_Shower_White.SetActive(true); 
        // This is the only object the scrub-end step switches off other than the big sponge and
        // its sound.
        Water_Sponge_Grey.SetActive(false);
        Big_Sponge.SetActive(false);
        Big_Sponge_Sound.SetActive(false);
    }
    /// <summary>
    /// Runs 4 seconds after SpongButton and stops the dust animator halfway through the scrub.
    /// </summary>
    void Spong_T2()
    {
        CarDust_Anim.GetComponent<Animator>().enabled = false;
    }
    /// <summary>
    /// Starts the shower. It plays the panel sound unless key B is 1, shows the car water layer,
    /// hides the button and its prompt, and switches on four pump animators and the dryer layer
    /// animator. It then schedules Shower_P1 after 6 seconds and Shower_P after 8.
    /// </summary>
    public void ShowerButton()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        // The water layer's own Animator, if it has one, runs from here until Shower_P disables it
        // 8 seconds later.
        Car_Water_Layer4.SetActive(true);
        Water_Shower_Button.SetActive(false);
        Water_Shower_Press.SetActive(false);
        // Uses indexes 0 to 3 of Water_Pump_Anim. These animators are not switched off by this
        // class.
        Water_Pump_Anim[0].GetComponent<Animator>().enabled = true;
        Water_Pump_Anim[1].GetComponent<Animator>().enabled = true;
        Water_Pump_Anim[2].GetComponent<Animator>().enabled = true;
        Water_Pump_Anim[3].GetComponent<Animator>().enabled = true;
        // DryerLayer runs for 6 seconds, until Shower_P1 disables it.
        DryerLayer.GetComponent<Animator>().enabled = true;
        // Shower_P1 fires at 6 seconds and Shower_P at 8, both counted from this call on scaled
        // time.
        Invoke("Shower_P", 8);
        Invoke("Shower_P1", 6);

    }
    /// <summary>
    /// Finishes the shower 8 seconds after ShowerButton. It freezes the water layer animator, shows
    /// the shower markers and the dryer prompt, plays the C3_5Anim clip on Show_Object_Pannel,
    /// shows the dryer panel and switches Clickable on so a dryer can be picked.
    /// </summary>
    void Shower_P()
    {
        // Disabling the Animator stops the layer where its animation has reached. The layer object
        // stays visible.
        Car_Water_Layer4.GetComponent<Animator>().enabled = false;
        Water_Shower_Grey.SetActive(true);
        Water_Shower_Green.SetActive(true);
        Dryer_White.SetActive(true);
        Show_Object_Pannel.GetComponent<Animation>().Play("C3_5Anim");
        Dryer_Pannel.SetActive(true);
        Dryer_Grey.SetActive(false);
        // Switching Clickable on here readies the dryer panel for a pick. Dryer1 switches it off
        // again.
        Clickable.SetActive(true);
    }

    /// <summary>
    /// Runs 6 seconds after ShowerButton and stops the dryer layer animator 2 seconds before the
    /// dryer panel appears.
    /// </summary>
    void Shower_P1()
    {
        DryerLayer.GetComponent<Animator>().enabled = false;
    }
    /// <summary>
    /// Picks dryer option 1. It counts the pick in C_Dryer1, raises DryerCounter and
    /// Dryer_PlayerPrefs flags, writes the one-hot Dryer keys, switches Clickable off, shows the
    /// dryer tool, slides the panel down and schedules Dryer_Cross1.
    /// </summary>
    public void Dryer1()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer1_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
      
        // A missing key reads as 0, so after two picks of this option C_Dryer1 holds 2.
        PlayerPrefs.SetInt("C_Dryer1", PlayerPrefs.GetInt("C_Dryer1") + 1);
        DryerCounter.Check_Dryer_Level = true;
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 1);
        PlayerPrefs.SetInt("Dryer2", 0);
        PlayerPrefs.SetInt("Dryer3", 0);
        PlayerPrefs.SetInt("Dryer4", 0);
        PlayerPrefs.SetInt("Dryer5", 0);
        PlayerPrefs.SetInt("Dryer6", 0);
        // Of the six dryer picks, only this one switches Clickable off immediately. Dryer2 to
        // Dryer6 rely on Dryer_Cross1 to do it after 1.5 seconds.
        Clickable.SetActive(false);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }
    /// <summary>
    /// Dryer option 2: it counts C_Dryer2, raises the same two flags, sets Dryer2 to 1 and shows
    /// the tool. Clickable is switched off only when Dryer_Cross1 runs.
    /// </summary>
    public void Dryer2()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer2_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Dryer2", PlayerPrefs.GetInt("C_Dryer2") + 1);
        DryerCounter.Check_Dryer_Level = true;
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 0);
        PlayerPrefs.SetInt("Dryer2", 1);
        PlayerPrefs.SetInt("Dryer3", 0);
        PlayerPrefs.SetInt("Dryer4", 0);
        PlayerPrefs.SetInt("Dryer5", 0);
        PlayerPrefs.SetInt("Dryer6", 0);
        // Shows the dryer tool. Dryer_Button hides it again when the panel is reopened.
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }
    /// <summary>
    /// Dryer option 3: the same steps as Dryer2, with C_Dryer3 counted and Dryer3 set to 1.
    /// </summary>
    public void Dryer3()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer3_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
      
        PlayerPrefs.SetInt("C_Dryer3", PlayerPrefs.GetInt("C_Dryer3") + 1);
        DryerCounter.Check_Dryer_Level = true;
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 0);
        PlayerPrefs.SetInt("Dryer2", 0);
        PlayerPrefs.SetInt("Dryer3", 1);
        PlayerPrefs.SetInt("Dryer4", 0);
        PlayerPrefs.SetInt("Dryer5", 0);
        PlayerPrefs.SetInt("Dryer6", 0);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }
    /// <summary>
    /// Dryer option 4: the same steps as Dryer2, with C_Dryer4 counted and Dryer4 set to 1.
    /// </summary>
    public void Dryer4()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer4_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Dryer4", PlayerPrefs.GetInt("C_Dryer4") + 1);
        DryerCounter.Check_Dryer_Level = true;
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 0);
        PlayerPrefs.SetInt("Dryer2", 0);
        PlayerPrefs.SetInt("Dryer3", 0);
        PlayerPrefs.SetInt("Dryer4", 1);
        PlayerPrefs.SetInt("Dryer5", 0);
        PlayerPrefs.SetInt("Dryer6", 0);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }
    /// <summary>
    /// Dryer option 5: the same steps as Dryer2, with C_Dryer5 counted and Dryer5 set to 1.
    /// </summary>
    public void Dryer5()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer5_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Dryer5", PlayerPrefs.GetInt("C_Dryer5") + 1);
        DryerCounter.Check_Dryer_Level = true;
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 0);
        PlayerPrefs.SetInt("Dryer2", 0);
        PlayerPrefs.SetInt("Dryer3", 0);
        PlayerPrefs.SetInt("Dryer4", 0);
        PlayerPrefs.SetInt("Dryer5", 1);
        PlayerPrefs.SetInt("Dryer6", 0);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }
    /// <summary>
    /// Dryer option 6: the same steps as Dryer2, with C_Dryer6 counted and Dryer6 set to 1.
    /// </summary>
    public void Dryer6()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer6_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Dryer6", PlayerPrefs.GetInt("C_Dryer6") + 1);
        DryerCounter.Check_Dryer_Level = true;
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 0);
        PlayerPrefs.SetInt("Dryer2", 0);
        PlayerPrefs.SetInt("Dryer3", 0);
        PlayerPrefs.SetInt("Dryer4", 0);
        PlayerPrefs.SetInt("Dryer5", 0);
        PlayerPrefs.SetInt("Dryer6", 1);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }
    /// <summary>
    /// Runs 1.5 seconds after any dryer pick. It hides the dryer panel and switches Clickable off.
    /// </summary>
    void Dryer_Cross1()
    {
        DryerPannel.SetActive(false);
        Clickable.SetActive(false);
    }
    /// <summary>
    /// Reopens the dryer panel. It switches Clickable on, hides the dryer tool and shows the panel.
    /// </summary>
    public void Dryer_Button()
    {
        Clickable.SetActive(true);
        DryerTransform.SetActive(false);
        DryerPannel.SetActive(true);
    }

    /// <summary>
    /// Picks towel option 1. It counts the pick, raises TowelCounter's flag, plays the sound unless
    /// key B is 1, writes the one-hot Towel keys, raises Towel_PlayerPrefs.TowelCheck, shows the
    /// towel tool, slides the panel down and schedules Towel_Cross1.
    /// </summary>
    public void Towel1()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel1_Select", new Dictionary<string, object>
            {

            });       
        // The count and the counter flag come before the sound here, unlike the other towel picks.
        // All steps run in one call, so readers see the same state either way.
        PlayerPrefs.SetInt("C_Towel1", PlayerPrefs.GetInt("C_Towel1") + 1);
        TowelCounter.Check_Towel_Level = true;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("Towel1", 1);
        PlayerPrefs.SetInt("Towel2", 0);
        PlayerPrefs.SetInt("Towel3", 0);
        PlayerPrefs.SetInt("Towel4", 0);
        PlayerPrefs.SetInt("Towel5", 0);
        PlayerPrefs.SetInt("Towel6", 0);
        // Raised after the keys are written, still within this call.
        Towel_PlayerPrefs.TowelCheck = true;
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Towel_Cross1", 1.5f);
    }
    /// <summary>
    /// Towel option 2: the same result as Towel1, with C_Towel2 counted and Towel2 set to 1.
    /// </summary>
    public void Towel2()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel2_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        
        PlayerPrefs.SetInt("C_Towel2", PlayerPrefs.GetInt("C_Towel2") + 1);
        TowelCounter.Check_Towel_Level = true;
        Towel_PlayerPrefs.TowelCheck = true;
        PlayerPrefs.SetInt("Towel1", 0);
        PlayerPrefs.SetInt("Towel2", 1);
        PlayerPrefs.SetInt("Towel3", 0);
        PlayerPrefs.SetInt("Towel4", 0);
        PlayerPrefs.SetInt("Towel5", 0);
        PlayerPrefs.SetInt("Towel6", 0);
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Towel_Cross1", 1.5f);
    }
    /// <summary>
    /// Towel option 3: the same steps as Towel2, with C_Towel3 counted and Towel3 set to 1.
    /// </summary>
    public void Towel3()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel3_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
       
        PlayerPrefs.SetInt("C_Towel3", PlayerPrefs.GetInt("C_Towel3") + 1);
        TowelCounter.Check_Towel_Level = true;
        Towel_PlayerPrefs.TowelCheck = true;
        PlayerPrefs.SetInt("Towel1", 0);
        PlayerPrefs.SetInt("Towel2", 0);
        PlayerPrefs.SetInt("Towel3", 1);
        PlayerPrefs.SetInt("Towel4", 0);
        PlayerPrefs.SetInt("Towel5", 0);
        PlayerPrefs.SetInt("Towel6", 0);
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Towel_Cross1", 1.5f);
    }
    /// <summary>
    /// Towel option 4: the same steps as Towel2, with C_Towel4 counted and Towel4 set to 1.
    /// </summary>
    public void Towel4()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel4_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        
        PlayerPrefs.SetInt("C_Towel4", PlayerPrefs.GetInt("C_Towel4") + 1);
        TowelCounter.Check_Towel_Level = true;
        Towel_PlayerPrefs.TowelCheck = true;
        PlayerPrefs.SetInt("Towel1", 0);
        PlayerPrefs.SetInt("Towel2", 0);
        PlayerPrefs.SetInt("Towel3", 0);
        PlayerPrefs.SetInt("Towel4", 1);
        PlayerPrefs.SetInt("Towel5", 0);
        PlayerPrefs.SetInt("Towel6", 0);
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Towel_Cross1", 1.5f);
    }
    /// <summary>
    /// Towel option 5: the same steps as Towel2, with C_Towel5 counted and Towel5 set to 1.
    /// </summary>
    public void Towel5()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel5_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        
        PlayerPrefs.SetInt("C_Towel5", PlayerPrefs.GetInt("C_Towel5") + 1);
        TowelCounter.Check_Towel_Level = true;
        Towel_PlayerPrefs.TowelCheck = true;
        PlayerPrefs.SetInt("Towel1", 0);
        PlayerPrefs.SetInt("Towel2", 0);
        PlayerPrefs.SetInt("Towel3", 0);
        PlayerPrefs.SetInt("Towel4", 0);
        PlayerPrefs.SetInt("Towel5", 1);
        PlayerPrefs.SetInt("Towel6", 0);
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Towel_Cross1", 1.5f);
    }
    /// <summary>
    /// Towel option 6: the same steps as Towel2, with C_Towel6 counted and Towel6 set to 1.
    /// </summary>
    public void Towel6()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel6_Select", new Dictionary<string, object>
            {

            });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
      
        PlayerPrefs.SetInt("C_Towel6", PlayerPrefs.GetInt("C_Towel6") + 1);
        TowelCounter.Check_Towel_Level = true;
        Towel_PlayerPrefs.TowelCheck = true;
        PlayerPrefs.SetInt("Towel1", 0);
        PlayerPrefs.SetInt("Towel2", 0);
        PlayerPrefs.SetInt("Towel3", 0);
        PlayerPrefs.SetInt("Towel4", 0);
        PlayerPrefs.SetInt("Towel5", 0);
        PlayerPrefs.SetInt("Towel6", 1);
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Towel_Cross1", 1.5f);
    }
    /// <summary>
    /// Runs 1.5 seconds after a towel pick. It hides the towel panel and keeps Clickable off.
    /// </summary>
    void Towel_Cross1()
    {
        TowelPannel.SetActive(false);
        Clickable.SetActive(false);
    }
    /// <summary>
    /// Reopens the towel panel. It switches Clickable on, hides the towel tool and shows the panel.
    /// This pairs with the towel picks the same way Flush_Pannel pairs with the flush picks.
    /// </summary>
    public void Towel_Button()
    {
        Clickable.SetActive(true);
        TowelTransform.SetActive(false);
        TowelPannel.SetActive(true);
    }
}
