/*
 * Runs the station-selection screen: picking a station sets up overlays, task components and
 * PlayerPrefs keys, and Update later turns a raised StartAnim flag into a car animation and, after
 * a fixed delay, a three-step switch to that station's car, music and tasks. Each completion
 * handler stores progress and unlock keys, clears the static flags of many tool scripts, and
 * reloads LevelSelection. On the first Update, the L1..L7 keys written by the last completion
 * choose which station's glow, arrows and star are lit. Locked stations are bought with the
 * Diamond balance held in PlayerPrefs, through a popup with confirm, cancel and a delayed restore.
 * Update also hides a station's lock overlay whenever Check_Level_Unlocked is raised and that
 * station's key holds 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Collections.Generic;

/// <summary>
/// Nearly every array here is indexed by station slot and touched only with fixed indices up to 6,
/// so each array filled in the Inspector must hold at least seven entries, or the first access past
/// its end throws IndexOutOfRangeException. Glow2Anim and Arrow are the exceptions: only their
/// index 0 is used.
/// </summary>
public class Select_Level : MonoBehaviour
{
    /// <summary>
    /// Station music objects. Each one is switched on as its shop car appears, except index 6,
    /// which CarFuelShop turns on a second earlier. In this array, denting is slot 3 and car wash
    /// is slot 4.
    /// </summary>
    public GameObject[] GameMusic;
    /// <summary>
    /// Deactivated by every station pick method and never reactivated in this class.
    /// </summary>
    public GameObject CarAssemble_Key;
    /// <summary>
    /// Shown by Car_Assemble together with Loading. The CarAssembly scene is then loaded 0.1 s
    /// later.
    /// </summary>
    public GameObject CarAssemble_Pannel;
    public GameObject CarAssembly_Tasks;
    /// <summary>
    /// On the way to CarAssembly, this object's Sound3 and AudioSource components are disabled and
    /// then the object itself is deactivated.
    /// </summary>
    public GameObject Level_Selection;

    /// <summary>
    /// Feedback clip played with AudioSource.PlayClipAtPoint at this object's position. Every
    /// handler plays it only when the integer stored under B is not 1. A missing key reads as 0, so
    /// the clip plays unless B was written as 1.
    /// </summary>
    public AudioClip Click;

    /// <summary>
    /// Seven star markers, with at most one shown after a pick or a StarN call. Slot order is tyre
    /// 0, electrician 1, chassis 2, car wash 3, denting 4, paint 5, fuel 6. GlowDirect,
    /// BlackPannel_Show, BlackPannel_Show2 and Tasks_Clip use the same order.
    /// </summary>
    public GameObject[] Stars;

    /// <summary>
    /// Its legacy Animation component plays clips by name: ES, CR, DS, CW and PS from the
    /// first-frame highlight pass, and ES1, CR1, DS1, CW1 and PS from the intro branches in Update.
    /// </summary>
    public GameObject LevelSelectionPannel;
    /// <summary>
    /// Hosts all seven task components: Car1_Task, Car2_Task, Car_3Tasks, Car_4Tasks, Car_5Tasks,
    /// Car_6Tasks and Car7Tasks. Each pick enables exactly one of them. If that component is
    /// missing, GetComponent returns null and setting enabled throws.
    /// </summary>
    public GameObject Car1_Tasks;
    /// <summary>
    /// Car animation objects. Update activates entry n-1 when it sees StartAnimn, so StartAnim4
    /// shows CarAnim[3] and StartAnim5 shows CarAnim[4].
    /// </summary>
    public GameObject[] CarAnim;
    /// <summary>
    /// Highlights chosen by the L keys on the first Update. Here denting is slot 3 and car wash is
    /// slot 4. This is why the L4 block lights Glow[4], Glow4 freezes Glow[4], and the L5 block and
    /// Glow5 use Glow[3].
    /// </summary>
    public GameObject[] Glow;
    /// <summary>
    /// Glow2Anim and Arrow use only index 0. Tyre_Shop and the L1 block switch it on, and every
    /// other L block switches it off.
    /// </summary>
    public GameObject[] Glow2Anim;
    public GameObject[] Arrow;
    /// <summary>
    /// Direct highlight set by each pick except Tyre_Shop, using the Stars slot order. Tyre_Shop
    /// lights Glow[0] instead and leaves this array as it was.
    /// </summary>
    public GameObject[] GlowDirect;
    /// <summary>
    /// Arrow markers. The L blocks in Update enable exactly one of their Animators, and every pick
    /// deactivates all seven GameObjects. They use the same slot order as Glow, so denting is 3 and
    /// car wash is 4.
    /// </summary>
    public GameObject[] CarArrows;
    /// <summary>
    /// Second arrow set. Only its Animators are switched, by the L blocks and by each pick except
    /// Tyre_Shop. Picks follow the Glow slot order here: car wash enables index 4 and denting index
    /// 3.
    /// </summary>
    public GameObject[] CarArrows2;

    /// <summary>
    /// Task objects switched on in the last transition step. Denting uses 3 and car wash uses 4, as
    /// in GameMusic.
    /// </summary>
    public GameObject[] Tasks;
    /// <summary>
    /// Clip objects. Each pick switches one on as its last action, using the Stars slot order, so
    /// car wash is 3 and denting is 4.
    /// </summary>
    public GameObject[] Tasks_Clip;

    /// <summary>
    /// Shown by every pick. In BlackPannel_Show only the picked slot is active. BlackPannel_Show2
    /// is its complement: every slot is active except the picked one. Both use the Stars slot
    /// order.
    /// </summary>
    public GameObject BlackPannel;
    public GameObject[] BlackPannel_Show;
    public GameObject[] BlackPannel_Show2;
    /// <summary>
    /// Both traffic cars are hidden by every pick, and nothing in this class shows them again.
    /// </summary>
    public GameObject TrafficCar1;
    public GameObject TrafficCar2;

    /// <summary>
    /// B_Home and Home_BG are hidden by every pick. No code here shows them again, so they return
    /// only when the scene is loaded anew.
    /// </summary>
    public GameObject B_Home;
    public GameObject Home_BG;
    /// <summary>
    /// Shown before each scene load and during the transitions. Each station's swap step hides it
    /// again.
    /// </summary>
    public GameObject Loading;
    /// <summary>
    /// Deactivated in each station's swap step, in the same step where the shop car is switched on.
    /// </summary>
    public GameObject Levels;
    /// <summary>
    /// Start deactivates it. A station's first transition step activates it, its Animator is paused
    /// for the swap and then enabled again, and the swap step deactivates it.
    /// </summary>
    public GameObject BW;

    /// <summary>
    /// BackKey gates the Escape handling in Update. Start sets it true, and every station pick sets
    /// it false so Escape cannot leave mid-intro; Escape and Home set it false as they leave.
    /// </summary>
    bool BackKey;
    /// <summary>
    /// One-shot flag for the L1..L7 highlight pass. Start raises it, and Update clears it at the
    /// end of the pass whether or not any L key was 1.
    /// </summary>
    bool LevelGlow;

    /// <summary>
    /// Station cars. Each station's swap step activates the plain variant. The _E1 fields are only
    /// declared here.
    /// </summary>
    public GameObject Tyre_Shop_Car;
    public GameObject Tyre_Shop_Car_E1;
    public GameObject Electrician_Shop_Car;
    public GameObject Electrician_Shop_Car_E1;
    public GameObject Chassis_Shop_Car;
    public GameObject Chassis_Shop_Car_E1;
    public GameObject Wash_Shop_Car;
    public GameObject Wash_Shop_Car_E1;
    public GameObject Denting_Shop_Car;
    public GameObject Denting_Shop_Car_E1;
    public GameObject Paint_Shop_Car;
    public GameObject Paint_Shop_Car_E1;
    public GameObject Fuel_Shop_Car;
    public GameObject Fuel_Shop_Car_E1;

    /// <summary>
    /// Starts true. Any of the L2..L7 blocks clears it, after which the electrician to fuel picks
    /// stop rewriting Stars and the delayed StarN call decides which star shows.
    /// </summary>
    bool starCheck;
    /// <summary>
    /// Raised by Start, by every completion handler and by each successful purchase. The next
    /// Update reads the six _B_Locked keys once, hides the unlocked overlays and lowers the flag.
    /// </summary>
    bool Check_Level_Unlocked;
   

    /// <summary>
    /// Intro triggers. Start clears all seven, and this class never sets one true. Update acts when
    /// another script raises one and clears it in the same frame, so each raise schedules exactly
    /// one transition.
    /// </summary>
    public static bool StartAnim1;
    public static bool StartAnim2;
    public static bool StartAnim3;
    public static bool StartAnim4;
    public static bool StartAnim5;
    public static bool StartAnim6;
    public static bool StartAnim7;

    /// <summary>
    /// Diamond prices, each shown on the matching P_Level label by Start. Level2 is electrician,
    /// Level3 chassis, Level4 car wash, Level5 denting, Level6 paint and Level7 fuel. Each purchase
    /// handler compares the stored Diamond balance against its own price.
    /// </summary>
    public int Level2;
    public int Level3;
    public int Level4;
    public int Level5;
    public int Level6;
    public int Level7;

   

    /// <summary>
    /// Price labels filled once in Start. A label left unassigned throws there and stops the rest
    /// of Start.
    /// </summary>
    public Text P_Level2;
    public Text P_Level3;
    public Text P_Level4;
    public Text P_Level5;
    public Text P_Level6;
    public Text P_Level7;
   
   

    /// <summary>
    /// Set true by the completion handlers just before leaderboard.revealAcheivements is called:
    /// Achievement1 by tyre, 2 by electrician, 3 by chassis, 4 by denting, 5 by car wash, 6 by
    /// paint and 7 by fuel. Because they are static, they keep their values across the scene reload
    /// that follows.
    /// </summary>
    public static bool Achievement1;
    public static bool Achievement2;
    public static bool Achievement3;
    public static bool Achievement4;
    public static bool Achievement5;
    public static bool Achievement6;
    public static bool Achievement7;

    public LeaderboardManager leaderboard;

    /// <summary>
    /// Its ScrollRect is disabled by every pick and whenever a popup opens. Start and each Cross1
    /// method enable it again.
    /// </summary>
    public GameObject LevelSelection;
    /// <summary>
    /// Shown by refused purchases and by NotEnoughCash. No method here hides it.
    /// </summary>
    public GameObject NotEnoughCredit;

    /// <summary>
    /// Each of the six lockable stations has seven popup objects with the same roles. Pannel is
    /// opened by the locked handler. Pannel2 is hidden while the confirm panel C_Pannel shows.
    /// PannelAnim and C_PannelAnim play PopupClose. The two Glow panels are switched off while
    /// closing. The station's Cross1 method puts all of them back.
    /// </summary>
    public GameObject Electrician_Pannel;
    public GameObject Electrician_Pannel2;

    public GameObject C_Electrician_Pannel;
    public GameObject Electrician_PannelAnim;
    public GameObject C_Electrician_PannelAnim;

    public GameObject Electrician_Glow_Pannel1;
    public GameObject Electrician_Glow_Pannel2;

    public GameObject Chassis_Pannel;
    public GameObject Chassis_Pannel2;

    public GameObject C_Chassis_Pannel;
    public GameObject Chassis_PannelAnim;
    public GameObject C_Chassis_PannelAnim;

    public GameObject Chassis_Glow_Pannel1;
    public GameObject Chassis_Glow_Pannel2;

    public GameObject CarWash_Pannel;
    public GameObject CarWash_Pannel2;

    public GameObject C_CarWash_Pannel;
    public GameObject CarWash_PannelAnim;
    public GameObject C_CarWash_PannelAnim;

    public GameObject CarWash_Glow_Pannel1;
    public GameObject CarWash_Glow_Pannel2;

    public GameObject DentingShop_Pannel;
    public GameObject DentingShop_Pannel2;

    public GameObject C_DentingShop_Pannel;
    public GameObject DentingShop_PannelAnim;
    public GameObject C_DentingShop_PannelAnim;

    public GameObject DentingShop_Glow_Pannel1;
    public GameObject DentingShop_Glow_Pannel2;

    public GameObject PaintShop_Pannel;
    public GameObject PaintShop_Pannel2;

    public GameObject C_PaintShop_Pannel;
    public GameObject PaintShop_PannelAnim;
    public GameObject C_PaintShop_PannelAnim;

    public GameObject PaintShop_Glow_Pannel1;
    public GameObject PaintShop_Glow_Pannel2;

    public GameObject FuelShop_Pannel;
    public GameObject FuelShop_Pannel2;

    public GameObject C_FuelShop_Pannel;
    public GameObject FuelShop_PannelAnim;
    public GameObject C_FuelShop_PannelAnim;

    public GameObject FuelShop_Glow_Pannel1;
    public GameObject FuelShop_Glow_Pannel2;

    /// <summary>
    /// Lock overlays. Update deactivates each one once its _B_Locked key holds 1. No code here
    /// reactivates them, so only a fresh scene shows them again, and the stored key then hides them
    /// on the first Update.
    /// </summary>
    public GameObject Electrician_L;
    public GameObject ChassisRepair_L;
    public GameObject CarWash_L;
    public GameObject DentingShop_L;
    public GameObject PaintShop_L;
    public GameObject FuelShop_L;

    // Use this for initialization
    void Start()
    {
        // Clears any intro trigger left in the statics by an earlier scene, because static fields
        // survive scene loads. Without this, a stale flag would start an intro on the first frame.
        StartAnim1 = false;
        StartAnim2 = false;
        StartAnim3 = false;
        StartAnim4 = false;
        StartAnim5 = false;
        StartAnim6 = false;
        StartAnim7 = false;

        // Writes each station's price into its label as plain integer text. For example, a Level2
        // of 100 shows "100".
        P_Level2.text = Level2.ToString();
        P_Level3.text = Level3.ToString();
        P_Level4.text = Level4.ToString();
        P_Level5.text = Level5.ToString();
        P_Level6.text = Level6.ToString();
        P_Level7.text = Level7.ToString();

        // Enables Escape handling, lets picks update Stars, and arms the one-shot L key highlight
        // pass for the first Update.
        BackKey = true;
        starCheck = true;
        LevelGlow = true;
        // Scrolling starts enabled. Picks and open popups disable it, and each Cross1 method
        // re-enables it.
        LevelSelection.GetComponent<ScrollRect>().enabled = true;
        BW.SetActive(false);

        // Invoke delays in this class run on scaled time. A timeScale of 0 left by another scene
        // would stall every intro, popup restore and B1 call.
        Time.timeScale = 1;

        // Makes the first Update run the lock-overlay pass, so stations bought or earned earlier
        // show as unlocked straight away.
        Check_Level_Unlocked = true;
    }
   /// <summary>
   /// Leaves for assembly mode. It logs the analytics event, disables Level_Selection's Sound3 and
   /// AudioSource, and raises CharacterPlayScript.CheckCompleteFirst and CheckMain.Check_Main. It
   /// then shows Loading and the assembly panel and defers the load by 0.1 s, so those objects are
   /// drawn before the scene starts loading.
   /// </summary>
   public void Car_Assemble()
    {
		Analytics.CustomEvent("Level_Selection_To_CarAssemble", new Dictionary<string, object>{});
		Level_Selection.GetComponent<Sound3> ().enabled = false;
        Level_Selection.GetComponent<AudioSource> ().enabled = false;
        CharacterPlayScript.CheckCompleteFirst = true;
        CheckMain.Check_Main = true;
        Loading.SetActive(true);
        CarAssemble_Pannel.SetActive(true);
        Invoke("Car_Assemble_Loading", 0.1f);
    }
    /// <summary>
    /// Opens only L_Task1 and closes tasks 2 to 6, and raises Restart_Game, so CarAssemblyTasks
    /// also rebuilds the step that the R_Task keys hold.
    /// </summary>
    void Car_Assemble_Loading()
    {
        // Stores Car_Assemble as 1 before the L_Task keys are written and the scene load is
        // issued.
        PlayerPrefs.SetInt("Car_Assemble", 1);
        CarAssemblyTasks.Restart_Game = true;
        PlayerPrefs.SetInt("L_Task1", 1);
        PlayerPrefs.SetInt("L_Task2", 0);
        PlayerPrefs.SetInt("L_Task3", 0);
        PlayerPrefs.SetInt("L_Task4", 0);
        PlayerPrefs.SetInt("L_Task5", 0);
        PlayerPrefs.SetInt("L_Task6", 0);
        // Raises the same CheckLevels flag that the pick methods and the final completion handler
        // raise.
        CheckLevels.Check_Levels = true;
       
         // Execution continues after this deactivation, because the current call runs to its end,
         // so the asynchronous load below is still issued.
         Level_Selection.SetActive(false);
         Application.LoadLevelAsync("CarAssembly");
    }
    //*********************************
    public void Tyre_OK()
    {
        //******** ANALYTICS PURPOSE TYRE SHOP **************
        string eventName = "Tyre";
        // Completion of the tyre station. It logs the event, reveals achievements and zeroes the
        // tyre's screw, wheel, second-wheel and inflator keys for steps 1 to 6. It then writes L2,
        // stores the electrician as unlocked, clears the shared statics of the tool scripts and
        // reloads LevelSelection.
        var p = new Dictionary<string, object>()
        {
            {"TyreShopComplete", "Complete" }
        };
        Analytics.CustomEvent(eventName, p);

        Achievement1 = true;
        leaderboard.revealAcheivements();

        // Each of the tyre station's per-step keys is written back to 0 before the reload, one
        // group of six keys per tool.
        PlayerPrefs.SetInt("P_Screw_1", 0);
        PlayerPrefs.SetInt("P_Screw_2", 0);
        PlayerPrefs.SetInt("P_Screw_3", 0);
        PlayerPrefs.SetInt("P_Screw_4", 0);
        PlayerPrefs.SetInt("P_Screw_5", 0);
        PlayerPrefs.SetInt("P_Screw_6", 0);

        PlayerPrefs.SetInt("P_Wheel_1", 0);
        PlayerPrefs.SetInt("P_Wheel_2", 0);
        PlayerPrefs.SetInt("P_Wheel_3", 0);
        PlayerPrefs.SetInt("P_Wheel_4", 0);
        PlayerPrefs.SetInt("P_Wheel_5", 0);
        PlayerPrefs.SetInt("P_Wheel_6", 0);

        PlayerPrefs.SetInt("P_Wheel2_1", 0);
        PlayerPrefs.SetInt("P_Wheel2_2", 0);
        PlayerPrefs.SetInt("P_Wheel2_3", 0);
        PlayerPrefs.SetInt("P_Wheel2_4", 0);
        PlayerPrefs.SetInt("P_Wheel2_5", 0);
        PlayerPrefs.SetInt("P_Wheel2_6", 0);

        PlayerPrefs.SetInt("P_Inflator1", 0);
        PlayerPrefs.SetInt("P_Inflator2", 0);
        PlayerPrefs.SetInt("P_Inflator3", 0);
        PlayerPrefs.SetInt("P_Inflator4", 0);
        PlayerPrefs.SetInt("P_Inflator5", 0);
        PlayerPrefs.SetInt("P_Inflator6", 0);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

        // The C_L keys record the currently picked station. All seven are cleared because the run
        // is over.
        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        // After a completion exactly one L key is 1, here L2. The first Update after the reload
        // then plays ES, lights Glow[1] and the slot-1 arrows, shows Stars[1] after 1 s and
        // freezes Glow[1] after 1.2 s.
        PlayerPrefs.SetInt("L1", 0);
        PlayerPrefs.SetInt("L2", 1);
        PlayerPrefs.SetInt("L3", 0);
        PlayerPrefs.SetInt("L4", 0);
        PlayerPrefs.SetInt("L5", 0);
        PlayerPrefs.SetInt("L6", 0);
        PlayerPrefs.SetInt("L7", 0);
        Loading.SetActive(true);
        Check_Level_Unlocked = true;

        // Stores the electrician as unlocked. The lock pass on the first Update after the reload
        // hides Electrician_L because this key reads 1.
        PlayerPrefs.SetInt("Electrician_B_Locked", 1);

        // Completion handlers write Splash 0, Main 0 and Levels 1, and raise the static Check
        // flags. Pick methods write Levels 0 instead.
        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 1);

        Splash.Check_Splash = true;
        CheckMain.Check_Main = true;

        // Clears the static Back_Key_Functionality of all seven task classes, whichever station
        // has just finished.
        Car1_Task.Back_Key_Functionality = false;
        Car2_Task.Back_Key_Functionality = false;
        Car_3Tasks.Back_Key_Functionality = false;
        Car_4Tasks.Back_Key_Functionality = false;
        Car_5Tasks.Back_Key_Functionality = false;
        Car_6Tasks.Back_Key_Functionality = false;
        Car7Tasks.Back_Key_Functionality = false;

        // From here to the load, the same static reset appears in every completion handler, in
        // MainMenu and in B1. Timers go to 0 seconds, drag, position and check flags go to false,
        // and the four Screw*End.Active flags are the only ones set to true.
        CarTyreTimerR.timestop = false;
        CarTyreTimerR.TyreR_Air = false;
        CarTyreTimerR.Seconds = 0;

        CarTyreTimerL.timestop = false;
        CarTyreTimerL.TyreL_Air = false;
        CarTyreTimerL.Seconds = 0;

        // Inflator state is cleared for both tyres along with the InflatorOFF flag.
        CarInflatorTransform.TyreR_Air_Check = false;
        CarInflatorTransform.TyreL_Air_Check = false;
        CarInflatorTransform.InflatorOFF = false;

        Drag_TransformElectricWires.dragging = false;
        Drag_TransformElectricWires2.dragging = false;
        Drag_TransformElectricWires3.dragging = false;

        // Screw*End.Active is reset to true, unlike every other flag in this block.
        Screw1End.Active = true;
        Screw2End.Active = true;
        Screw3End.Active = true;
        Screw4End.Active = true;

        DragTransform2.dragging = false;
        DragTransform2.checkPos = false;
        DragTransform2.CheckWaterFlush = false;

        DragTransform3.dragging = false;
        DragTransform3.checkPos = false;
        DragTransform3.CheckWaterSponge = false;

        DragTransform5.dragging = false;
        DragTransform5.checkPos = false;

        // Each tool helper's check flag goes back to false, for the paint-shop, denting, car wash,
        // chassis and electrician tool groups alike.
        Paint_PlayerPrefs.Paint_Check = false;
        RimsPlayerPrefs.Rims_Check = false;
        StickersPlayerPrefs.Stickers_Check = false;
        GlassPlayerprefs.Glass_Check = false;
        SpoilersPlayerprefs.Spoiler_Check = false;

        S_TowerPlayerPrefs.TowelCheck = false;
        S_WeldPlayerPrefs.WeldCheck = false;
        S_BrushPlayerPrefs.Brushs = false;
        S_HammerPlayerPrefs.HammerCheck = false;

        Flush_PlayerPrefs.FlushCheck = false;
        Sponge_PlayerPrefs.SpongeCheck = false;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = false;
        Dryer_PlayerPrefs.DryerCheck = false;
        Towel_PlayerPrefs.TowelCheck = false;

        SprayPlayerPref.SprayCheck = false;
        WrenchPlayerPref.WrenchCheck = false;
        WeldingPlayerpref.WeldingCheck = false;
        HammerPlayerpref.HammerCheck = false;
        BrushPlayerpref.BrushCheck = false;

        MannualScrewPlayerPref.MannualScrewCheck = false;
        Bulb_PlayerPref1.BulbCheck = false;
        Bulb_PlayerPref2.BulbCheck = false;
        ScrewPlayerPref.ScrewCheck = false;

        PlayerPrefsInflator.InflatorCheck = false;
        PlayerPrefsInflator.InflatorCheck = false;

        Paint_TriggerEnter.Check_Paint = false;
        Paint_TriggerEnter2.Check_Paint = false;
        Paint_TriggerEnter3.Check_Paint = false;

        // Position flags of the screw tool, for slots 0 to 6, together with its drag state.
        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = false;
        ScrewTransform.CheckPos_Screw0 = false;
        ScrewTransform.CheckPos_Screw1 = false;
        ScrewTransform.CheckPos_Screw2 = false;
        ScrewTransform.CheckPos_Screw3 = false;
        ScrewTransform.CheckPos_Screw4 = false;
        ScrewTransform.CheckPos_Screw5 = false;
        ScrewTransform.CheckPos_Screw6 = false;

        SprayTransform.CheckPos_Spray0 = false;
        SprayTransform.CheckPos_Spray1 = false;
        SprayTransform.CheckPos_Spray2 = false;
        SprayTransform.CheckPos_Spray3 = false;

        WrenchTransform.CheckPos_Wrench0 = false;
        WrenchTransform.CheckPos_Wrench1 = false;
        WrenchTransform.CheckPos_Wrench2 = false;
        WrenchTransform.CheckPos_Wrench3 = false;

        WeldTransform.CheckPos_Weld0 = false;
        WeldTransform.CheckPos_Weld1 = false;
        WeldTransform.CheckPos_Weld2 = false;

        RustTransform.CheckPos_Rust0 = false;
        RustTransform.CheckPos_Rust1 = false;
        RustTransform.CheckPos_Rust2 = false;


        BrushTransform.CheckPos_Brush0 = false;
        BrushTransform.CheckPos_Brush1 = false;
        BrushTransform.CheckPos_Brush2 = false;

        ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;

        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;

        HammerTransform.CheckPos_Hammer0 = false;
        HammerTransform.CheckPos_Hammer1 = false;
        HammerTransform.CheckPos_Hammer2 = false;
        
        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;
        // Last statement of the handler. Loading the scene by name destroys this instance, and any
        // Invoke still pending on it is dropped along with it.
        SceneManager.LoadScene("LevelSelection");
    }

    /// <summary>
    /// Completion of the electrician. This follows the same sequence as Tyre_OK, but zeroes the
    /// small-screw and both bulb key groups for steps 1 to 6, sets Achievement2, writes L3 so the
    /// chassis is highlighted next, and stores the chassis as unlocked.
    /// </summary>
    public void Electrician_OK()
    {
        //******** ANALYTICS PURPOSE **************
        string eventName = "Electrician";
        var p = new Dictionary<string, object>()
        {
            {"ElectricianShopComplete", "Complete" }
        };
        Analytics.CustomEvent(eventName, p);

        // The electrician's per-step keys are zeroed for steps 1 to 6.
        PlayerPrefs.SetInt("P_Screw_Small_1", 0);
        PlayerPrefs.SetInt("P_Screw_Small_2", 0);
        PlayerPrefs.SetInt("P_Screw_Small_3", 0);
        PlayerPrefs.SetInt("P_Screw_Small_4", 0);
        PlayerPrefs.SetInt("P_Screw_Small_5", 0);
        PlayerPrefs.SetInt("P_Screw_Small_6", 0);

        PlayerPrefs.SetInt("P_Bulb_1", 0);
        PlayerPrefs.SetInt("P_Bulb_2", 0);
        PlayerPrefs.SetInt("P_Bulb_3", 0);
        PlayerPrefs.SetInt("P_Bulb_4", 0);
        PlayerPrefs.SetInt("P_Bulb_5", 0);
        PlayerPrefs.SetInt("P_Bulb_6", 0);

        PlayerPrefs.SetInt("P_Bulb2_1", 0);
        PlayerPrefs.SetInt("P_Bulb2_2", 0);
        PlayerPrefs.SetInt("P_Bulb2_3", 0);
        PlayerPrefs.SetInt("P_Bulb2_4", 0);
        PlayerPrefs.SetInt("P_Bulb2_5", 0);
        PlayerPrefs.SetInt("P_Bulb2_6", 0);

        Achievement2 = true;
        leaderboard.revealAcheivements();

        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        PlayerPrefs.SetInt("L1", 0);
        PlayerPrefs.SetInt("L2", 0);
        // L3 makes the first Update after the reload play CR, light Glow[2] and the slot-2 arrows,
        // and run both Glow3 and Star3 after 2 s.
        PlayerPrefs.SetInt("L3", 1);
        PlayerPrefs.SetInt("L4", 0);
        PlayerPrefs.SetInt("L5", 0);
        PlayerPrefs.SetInt("L6", 0);
        PlayerPrefs.SetInt("L7", 0);

        Check_Level_Unlocked = true;

        // The chassis overlay ChassisRepair_L is hidden on the first Update after the reload
        // because this key reads 1.
        PlayerPrefs.SetInt("ChassisRepair_B_Locked", 1);

        Loading.SetActive(true);

        // Same scene keys as the other completion handlers: Levels is 1, and Splash and Main are
        // 0.
        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 1);

        Splash.Check_Splash = true;
        CheckMain.Check_Main = true;

        Car1_Task.Back_Key_Functionality = false;
        Car2_Task.Back_Key_Functionality = false;
        Car_3Tasks.Back_Key_Functionality = false;
        Car_4Tasks.Back_Key_Functionality = false;
        Car_5Tasks.Back_Key_Functionality = false;
        Car_6Tasks.Back_Key_Functionality = false;
        Car7Tasks.Back_Key_Functionality = false;

        CarTyreTimerR.timestop = false;
        CarTyreTimerR.TyreR_Air = false;
        CarTyreTimerR.Seconds = 0;

        CarTyreTimerL.timestop = false;
        CarTyreTimerL.TyreL_Air = false;
        CarTyreTimerL.Seconds = 0;

        CarInflatorTransform.TyreR_Air_Check = false;
        CarInflatorTransform.TyreL_Air_Check = false;
        CarInflatorTransform.InflatorOFF = false;

        Drag_TransformElectricWires.dragging = false;
        Drag_TransformElectricWires2.dragging = false;
        Drag_TransformElectricWires3.dragging = false;

        Screw1End.Active = true;
        Screw2End.Active = true;
        Screw3End.Active = true;
        Screw4End.Active = true;

        DragTransform2.dragging = false;
        DragTransform2.checkPos = false;
        DragTransform2.CheckWaterFlush = false;

        DragTransform3.dragging = false;
        DragTransform3.checkPos = false;
        DragTransform3.CheckWaterSponge = false;

        DragTransform5.dragging = false;
        DragTransform5.checkPos = false;

        Paint_PlayerPrefs.Paint_Check = false;
        RimsPlayerPrefs.Rims_Check = false;
        StickersPlayerPrefs.Stickers_Check = false;
        GlassPlayerprefs.Glass_Check = false;
        SpoilersPlayerprefs.Spoiler_Check = false;

        S_TowerPlayerPrefs.TowelCheck = false;
        S_WeldPlayerPrefs.WeldCheck = false;
        S_BrushPlayerPrefs.Brushs = false;
        S_HammerPlayerPrefs.HammerCheck = false;

        Flush_PlayerPrefs.FlushCheck = false;
        Sponge_PlayerPrefs.SpongeCheck = false;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = false;
        Dryer_PlayerPrefs.DryerCheck = false;
        Towel_PlayerPrefs.TowelCheck = false;

        SprayPlayerPref.SprayCheck = false;
        WrenchPlayerPref.WrenchCheck = false;
        WeldingPlayerpref.WeldingCheck = false;
        HammerPlayerpref.HammerCheck = false;
        BrushPlayerpref.BrushCheck = false;

        MannualScrewPlayerPref.MannualScrewCheck = false;
        Bulb_PlayerPref1.BulbCheck = false;
        Bulb_PlayerPref2.BulbCheck = false;
        ScrewPlayerPref.ScrewCheck = false;

        PlayerPrefsInflator.InflatorCheck = false;
        PlayerPrefsInflator.InflatorCheck = false;

        Paint_TriggerEnter.Check_Paint = false;
        Paint_TriggerEnter2.Check_Paint = false;
        Paint_TriggerEnter3.Check_Paint = false;

        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = false;
        ScrewTransform.CheckPos_Screw0 = false;
        ScrewTransform.CheckPos_Screw1 = false;
        ScrewTransform.CheckPos_Screw2 = false;
        ScrewTransform.CheckPos_Screw3 = false;
        ScrewTransform.CheckPos_Screw4 = false;
        ScrewTransform.CheckPos_Screw5 = false;
        ScrewTransform.CheckPos_Screw6 = false;

        SprayTransform.CheckPos_Spray0 = false;
        SprayTransform.CheckPos_Spray1 = false;
        SprayTransform.CheckPos_Spray2 = false;
        SprayTransform.CheckPos_Spray3 = false;

        WrenchTransform.CheckPos_Wrench0 = false;
        WrenchTransform.CheckPos_Wrench1 = false;
        WrenchTransform.CheckPos_Wrench2 = false;
        WrenchTransform.CheckPos_Wrench3 = false;

        WeldTransform.CheckPos_Weld0 = false;
        WeldTransform.CheckPos_Weld1 = false;
        WeldTransform.CheckPos_Weld2 = false;

        RustTransform.CheckPos_Rust0 = false;
        RustTransform.CheckPos_Rust1 = false;
        RustTransform.CheckPos_Rust2 = false;

        BrushTransform.CheckPos_Brush0 = false;
        BrushTransform.CheckPos_Brush1 = false;
        BrushTransform.CheckPos_Brush2 = false;

        ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;

        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;

        HammerTransform.CheckPos_Hammer0 = false;
        HammerTransform.CheckPos_Hammer1 = false;
        HammerTransform.CheckPos_Hammer2 = false;
        
        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;
        // Reloads LevelSelection, where Start arms the lock and highlight passes for the keys just
        // written.
        SceneManager.LoadScene("LevelSelection");

    }
    /// <summary>
    /// Completion of the chassis station. It sets Achievement3 and zeroes the spray keys 2 to 6 and
    /// the wrench, welding-gun, hammer and brush keys 1 to 6. It then writes L5 and stores denting
    /// as unlocked, so denting rather than the car wash follows the chassis.
    /// </summary>
    public void Chassis_OK()
    {
        Achievement3 = true;
        leaderboard.revealAcheivements();

        //******** ANALYTICS PURPOSE **************
        string eventName = "ChassisRepair";
        var p = new Dictionary<string, object>()
        {
            {"ChassisRepairShopComplete", "Complete" }
        };
        Analytics.CustomEvent(eventName, p);

        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

        // The spray group is written for steps 2 to 6 only; every other group here covers steps 1
        // to 6.
        PlayerPrefs.SetInt("P_Spray_2", 0);
        PlayerPrefs.SetInt("P_Spray_3", 0);
        PlayerPrefs.SetInt("P_Spray_4", 0);
        PlayerPrefs.SetInt("P_Spray_5", 0);
        PlayerPrefs.SetInt("P_Spray_6", 0);

        PlayerPrefs.SetInt("P_Wrench_1", 0);
        PlayerPrefs.SetInt("P_Wrench_2", 0);
        PlayerPrefs.SetInt("P_Wrench_3", 0);
        PlayerPrefs.SetInt("P_Wrench_4", 0);
        PlayerPrefs.SetInt("P_Wrench_5", 0);
        PlayerPrefs.SetInt("P_Wrench_6", 0);

        PlayerPrefs.SetInt("P_WeldingGun_1", 0);
        PlayerPrefs.SetInt("P_WeldingGun_2", 0);
        PlayerPrefs.SetInt("P_WeldingGun_3", 0);
        PlayerPrefs.SetInt("P_WeldingGun_4", 0);
        PlayerPrefs.SetInt("P_WeldingGun_5", 0);
        PlayerPrefs.SetInt("P_WeldingGun_6", 0);

        PlayerPrefs.SetInt("P_Hammer_1", 0);
        PlayerPrefs.SetInt("P_Hammer_2", 0);
        PlayerPrefs.SetInt("P_Hammer_3", 0);
        PlayerPrefs.SetInt("P_Hammer_4", 0);
        PlayerPrefs.SetInt("P_Hammer_5", 0);
        PlayerPrefs.SetInt("P_Hammer_6", 0);

        PlayerPrefs.SetInt("P_Brush_1", 0);
        PlayerPrefs.SetInt("P_Brush_2", 0);
        PlayerPrefs.SetInt("P_Brush_3", 0);
        PlayerPrefs.SetInt("P_Brush_4", 0);
        PlayerPrefs.SetInt("P_Brush_5", 0);
        PlayerPrefs.SetInt("P_Brush_6", 0);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        PlayerPrefs.SetInt("L1", 0);
        PlayerPrefs.SetInt("L2", 0);
        PlayerPrefs.SetInt("L3", 0);
        PlayerPrefs.SetInt("L4", 0);
        // L5 leads to Glow[3], CarArrows[3] and CarArrows2[3], to the CW clip, to Star5 after 1 s
        // showing Stars[4], and to Glow5 after 1.3 s. All of these are the denting slot in their
        // respective arrays.
        PlayerPrefs.SetInt("L5", 1);
        PlayerPrefs.SetInt("L6", 0);
        PlayerPrefs.SetInt("L7", 0);

        Check_Level_Unlocked = true;

        // Stores denting as unlocked, which the lock pass after the reload turns into hiding
        // DentingShop_L.
        PlayerPrefs.SetInt("DentingShop_B_Locked", 1);

        Loading.SetActive(true);

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 1);

        Splash.Check_Splash = true;
        CheckMain.Check_Main = true;

        Car1_Task.Back_Key_Functionality = false;
        Car2_Task.Back_Key_Functionality = false;
        Car_3Tasks.Back_Key_Functionality = false;
        Car_4Tasks.Back_Key_Functionality = false;
        Car_5Tasks.Back_Key_Functionality = false;
        Car_6Tasks.Back_Key_Functionality = false;
        Car7Tasks.Back_Key_Functionality = false;

        CarTyreTimerR.timestop = false;
        CarTyreTimerR.TyreR_Air = false;
        CarTyreTimerR.Seconds = 0;

        CarTyreTimerL.timestop = false;
        CarTyreTimerL.TyreL_Air = false;
        CarTyreTimerL.Seconds = 0;

        CarInflatorTransform.TyreR_Air_Check = false;
        CarInflatorTransform.TyreL_Air_Check = false;
        CarInflatorTransform.InflatorOFF = false;

        Drag_TransformElectricWires.dragging = false;
        Drag_TransformElectricWires2.dragging = false;
        Drag_TransformElectricWires3.dragging = false;

        Screw1End.Active = true;
        Screw2End.Active = true;
        Screw3End.Active = true;
        Screw4End.Active = true;

        DragTransform2.dragging = false;
        DragTransform2.checkPos = false;
        DragTransform2.CheckWaterFlush = false;

        DragTransform3.dragging = false;
        DragTransform3.checkPos = false;
        DragTransform3.CheckWaterSponge = false;

        DragTransform5.dragging = false;
        DragTransform5.checkPos = false;

        Paint_PlayerPrefs.Paint_Check = false;
        RimsPlayerPrefs.Rims_Check = false;
        StickersPlayerPrefs.Stickers_Check = false;
        GlassPlayerprefs.Glass_Check = false;
        SpoilersPlayerprefs.Spoiler_Check = false;

        S_TowerPlayerPrefs.TowelCheck = false;
        S_WeldPlayerPrefs.WeldCheck = false;
        S_BrushPlayerPrefs.Brushs = false;
        S_HammerPlayerPrefs.HammerCheck = false;

        Flush_PlayerPrefs.FlushCheck = false;
        Sponge_PlayerPrefs.SpongeCheck = false;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = false;
        Dryer_PlayerPrefs.DryerCheck = false;
        Towel_PlayerPrefs.TowelCheck = false;

        SprayPlayerPref.SprayCheck = false;
        WrenchPlayerPref.WrenchCheck = false;
        WeldingPlayerpref.WeldingCheck = false;
        HammerPlayerpref.HammerCheck = false;
        BrushPlayerpref.BrushCheck = false;

        MannualScrewPlayerPref.MannualScrewCheck = false;
        Bulb_PlayerPref1.BulbCheck = false;
        Bulb_PlayerPref2.BulbCheck = false;
        ScrewPlayerPref.ScrewCheck = false;

        PlayerPrefsInflator.InflatorCheck = false;
        PlayerPrefsInflator.InflatorCheck = false;

        Paint_TriggerEnter.Check_Paint = false;
        Paint_TriggerEnter2.Check_Paint = false;
        Paint_TriggerEnter3.Check_Paint = false;

        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = false;
        ScrewTransform.CheckPos_Screw0 = false;
        ScrewTransform.CheckPos_Screw1 = false;
        ScrewTransform.CheckPos_Screw2 = false;
        ScrewTransform.CheckPos_Screw3 = false;
        ScrewTransform.CheckPos_Screw4 = false;
        ScrewTransform.CheckPos_Screw5 = false;
        ScrewTransform.CheckPos_Screw6 = false;

        SprayTransform.CheckPos_Spray0 = false;
        SprayTransform.CheckPos_Spray1 = false;
        SprayTransform.CheckPos_Spray2 = false;
        SprayTransform.CheckPos_Spray3 = false;

        WrenchTransform.CheckPos_Wrench0 = false;
        WrenchTransform.CheckPos_Wrench1 = false;
        WrenchTransform.CheckPos_Wrench2 = false;
        WrenchTransform.CheckPos_Wrench3 = false;

        WeldTransform.CheckPos_Weld0 = false;
        WeldTransform.CheckPos_Weld1 = false;
        WeldTransform.CheckPos_Weld2 = false;

        RustTransform.CheckPos_Rust0 = false;
        RustTransform.CheckPos_Rust1 = false;
        RustTransform.CheckPos_Rust2 = false;

        BrushTransform.CheckPos_Brush0 = false;
        BrushTransform.CheckPos_Brush1 = false;
        BrushTransform.CheckPos_Brush2 = false;

        ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;

        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;

        HammerTransform.CheckPos_Hammer0 = false;
        HammerTransform.CheckPos_Hammer1 = false;
        HammerTransform.CheckPos_Hammer2 = false;
       
        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;
        SceneManager.LoadScene("LevelSelection");
    }
    /// <summary>
    /// Completion of denting. It sets Achievement4 and zeroes the second-set hammer keys 2 to 6 and
    /// the second-set brush, welding-gun and towel keys 1 to 6. It then writes L4 and stores the
    /// car wash as unlocked.
    /// </summary>
    public void Car_Denting_OK()
    {
        //******** ANALYTICS PURPOSE **************
        string eventName = "Denting";
        var p = new Dictionary<string, object>()
        {
            {"CarDentingShopComplete", "Complete" }
        };
        Analytics.CustomEvent(eventName, p);

        Achievement4 = true;
        leaderboard.revealAcheivements();

        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

        // As with spray and flush, the first hammer group here starts at step 2.
        PlayerPrefs.SetInt("P_Hammer_2_2", 0);
        PlayerPrefs.SetInt("P_Hammer_2_3", 0);
        PlayerPrefs.SetInt("P_Hammer_2_4", 0);
        PlayerPrefs.SetInt("P_Hammer_2_5", 0);
        PlayerPrefs.SetInt("P_Hammer_2_6", 0);

        PlayerPrefs.SetInt("P_Brush_2_1", 0);
        PlayerPrefs.SetInt("P_Brush_2_2", 0);
        PlayerPrefs.SetInt("P_Brush_2_3", 0);
        PlayerPrefs.SetInt("P_Brush_2_4", 0);
        PlayerPrefs.SetInt("P_Brush_2_5", 0);
        PlayerPrefs.SetInt("P_Brush_2_6", 0);

        PlayerPrefs.SetInt("P_WeldingGun_2_1", 0);
        PlayerPrefs.SetInt("P_WeldingGun_2_2", 0);
        PlayerPrefs.SetInt("P_WeldingGun_2_3", 0);
        PlayerPrefs.SetInt("P_WeldingGun_2_4", 0);
        PlayerPrefs.SetInt("P_WeldingGun_2_5", 0);
        PlayerPrefs.SetInt("P_WeldingGun_2_6", 0);

        PlayerPrefs.SetInt("P_Towel_2_1", 0);
        PlayerPrefs.SetInt("P_Towel_2_2", 0);
        PlayerPrefs.SetInt("P_Towel_2_3", 0);
        PlayerPrefs.SetInt("P_Towel_2_4", 0);
        PlayerPrefs.SetInt("P_Towel_2_5", 0);
        PlayerPrefs.SetInt("P_Towel_2_6", 0);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        PlayerPrefs.SetInt("L1", 0);
        PlayerPrefs.SetInt("L2", 0);
        PlayerPrefs.SetInt("L3", 0);
        // L4 leads to Glow[4] and both arrow sets at index 4, to the DS clip, to Star4 after 1 s
        // showing Stars[3], and to Glow4 freezing Glow[4] after 3 s. These are all the car wash
        // slots in their arrays.
        PlayerPrefs.SetInt("L4", 1);
        PlayerPrefs.SetInt("L5", 0);
        PlayerPrefs.SetInt("L6", 0);
        PlayerPrefs.SetInt("L7", 0);

        Check_Level_Unlocked = true;

        // The car wash is stored as unlocked, so CarWash_L is hidden after the reload.
        PlayerPrefs.SetInt("CarWash_B_Locked", 1);

        Loading.SetActive(true);

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 1);

        Splash.Check_Splash = true;
        CheckMain.Check_Main = true;

        Car1_Task.Back_Key_Functionality = false;
        Car2_Task.Back_Key_Functionality = false;
        Car_3Tasks.Back_Key_Functionality = false;
        Car_4Tasks.Back_Key_Functionality = false;
        Car_5Tasks.Back_Key_Functionality = false;
        Car_6Tasks.Back_Key_Functionality = false;
        Car7Tasks.Back_Key_Functionality = false;

        CarTyreTimerR.timestop = false;
        CarTyreTimerR.TyreR_Air = false;
        CarTyreTimerR.Seconds = 0;

        CarTyreTimerL.timestop = false;
        CarTyreTimerL.TyreL_Air = false;
        CarTyreTimerL.Seconds = 0;

        CarInflatorTransform.TyreR_Air_Check = false;
        CarInflatorTransform.TyreL_Air_Check = false;
        CarInflatorTransform.InflatorOFF = false;

        Drag_TransformElectricWires.dragging = false;
        Drag_TransformElectricWires2.dragging = false;
        Drag_TransformElectricWires3.dragging = false;

        Screw1End.Active = true;
        Screw2End.Active = true;
        Screw3End.Active = true;
        Screw4End.Active = true;

        DragTransform2.dragging = false;
        DragTransform2.checkPos = false;
        DragTransform2.CheckWaterFlush = false;

        DragTransform3.dragging = false;
        DragTransform3.checkPos = false;
        DragTransform3.CheckWaterSponge = false;

        DragTransform5.dragging = false;
        DragTransform5.checkPos = false;

        Paint_PlayerPrefs.Paint_Check = false;
        RimsPlayerPrefs.Rims_Check = false;
        StickersPlayerPrefs.Stickers_Check = false;
        GlassPlayerprefs.Glass_Check = false;
        SpoilersPlayerprefs.Spoiler_Check = false;

        S_TowerPlayerPrefs.TowelCheck = false;
        S_WeldPlayerPrefs.WeldCheck = false;
        S_BrushPlayerPrefs.Brushs = false;
        S_HammerPlayerPrefs.HammerCheck = false;

        Flush_PlayerPrefs.FlushCheck = false;
        Sponge_PlayerPrefs.SpongeCheck = false;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = false;
        Dryer_PlayerPrefs.DryerCheck = false;
        Towel_PlayerPrefs.TowelCheck = false;

        SprayPlayerPref.SprayCheck = false;
        WrenchPlayerPref.WrenchCheck = false;
        WeldingPlayerpref.WeldingCheck = false;
        HammerPlayerpref.HammerCheck = false;
        BrushPlayerpref.BrushCheck = false;

        MannualScrewPlayerPref.MannualScrewCheck = false;
        Bulb_PlayerPref1.BulbCheck = false;
        Bulb_PlayerPref2.BulbCheck = false;
        ScrewPlayerPref.ScrewCheck = false;

        PlayerPrefsInflator.InflatorCheck = false;
        PlayerPrefsInflator.InflatorCheck = false;

        Paint_TriggerEnter.Check_Paint = false;
        Paint_TriggerEnter2.Check_Paint = false;
        Paint_TriggerEnter3.Check_Paint = false;

        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = false;
        ScrewTransform.CheckPos_Screw0 = false;
        ScrewTransform.CheckPos_Screw1 = false;
        ScrewTransform.CheckPos_Screw2 = false;
        ScrewTransform.CheckPos_Screw3 = false;
        ScrewTransform.CheckPos_Screw4 = false;
        ScrewTransform.CheckPos_Screw5 = false;
        ScrewTransform.CheckPos_Screw6 = false;

        SprayTransform.CheckPos_Spray0 = false;
        SprayTransform.CheckPos_Spray1 = false;
        SprayTransform.CheckPos_Spray2 = false;
        SprayTransform.CheckPos_Spray3 = false;

        WrenchTransform.CheckPos_Wrench0 = false;
        WrenchTransform.CheckPos_Wrench1 = false;
        WrenchTransform.CheckPos_Wrench2 = false;
        WrenchTransform.CheckPos_Wrench3 = false;

        WeldTransform.CheckPos_Weld0 = false;
        WeldTransform.CheckPos_Weld1 = false;
        WeldTransform.CheckPos_Weld2 = false;

        RustTransform.CheckPos_Rust0 = false;
        RustTransform.CheckPos_Rust1 = false;
        RustTransform.CheckPos_Rust2 = false;

        BrushTransform.CheckPos_Brush0 = false;
        BrushTransform.CheckPos_Brush1 = false;
        BrushTransform.CheckPos_Brush2 = false;

        ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;

        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;

        HammerTransform.CheckPos_Hammer0 = false;
        HammerTransform.CheckPos_Hammer1 = false;
        HammerTransform.CheckPos_Hammer2 = false;
       
        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;
        SceneManager.LoadScene("LevelSelection");
    }
    /// <summary>
    /// Completion of the car wash. It sets Achievement5 and zeroes the flush keys 2 to 6 and the
    /// sponge, big-sponge, dryer and towel keys 1 to 6. It then writes L6 and stores paint as
    /// unlocked. Here the Back_Key_Functionality reset comes before Loading is shown rather than
    /// after the scene keys.
    /// </summary>
    public void Car_Wash_OK()
    {
        Achievement5 = true;
        leaderboard.revealAcheivements();

        //******** ANALYTICS PURPOSE **************
        string eventName = "CarWash";
        var p = new Dictionary<string, object>()
        {
            {"CarWashShopComplete", "Complete" }
        };
        Analytics.CustomEvent(eventName, p);

        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

        PlayerPrefs.SetInt("P_Flush_2", 0);
        PlayerPrefs.SetInt("P_Flush_3", 0);
        PlayerPrefs.SetInt("P_Flush_4", 0);
        PlayerPrefs.SetInt("P_Flush_5", 0);
        PlayerPrefs.SetInt("P_Flush_6", 0);

        PlayerPrefs.SetInt("P_Sponge_1", 0);
        PlayerPrefs.SetInt("P_Sponge_2", 0);
        PlayerPrefs.SetInt("P_Sponge_3", 0);
        PlayerPrefs.SetInt("P_Sponge_4", 0);
        PlayerPrefs.SetInt("P_Sponge_5", 0);
        PlayerPrefs.SetInt("P_Sponge_6", 0);

        PlayerPrefs.SetInt("P_SpongeBig_1", 0);
        PlayerPrefs.SetInt("P_SpongeBig_2", 0);
        PlayerPrefs.SetInt("P_SpongeBig_3", 0);
        PlayerPrefs.SetInt("P_SpongeBig_4", 0);
        PlayerPrefs.SetInt("P_SpongeBig_5", 0);
        PlayerPrefs.SetInt("P_SpongeBig_6", 0);

        PlayerPrefs.SetInt("P_Dryer_1", 0);
        PlayerPrefs.SetInt("P_Dryer_2", 0);
        PlayerPrefs.SetInt("P_Dryer_3", 0);
        PlayerPrefs.SetInt("P_Dryer_4", 0);
        PlayerPrefs.SetInt("P_Dryer_5", 0);
        PlayerPrefs.SetInt("P_Dryer_6", 0);

        PlayerPrefs.SetInt("P_Towel_1", 0);
        PlayerPrefs.SetInt("P_Towel_2", 0);
        PlayerPrefs.SetInt("P_Towel_3", 0);
        PlayerPrefs.SetInt("P_Towel_4", 0);
        PlayerPrefs.SetInt("P_Towel_5", 0);
        PlayerPrefs.SetInt("P_Towel_6", 0);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        PlayerPrefs.SetInt("L1", 0);
        PlayerPrefs.SetInt("L2", 0);
        PlayerPrefs.SetInt("L3", 0);
        PlayerPrefs.SetInt("L4", 0);
        PlayerPrefs.SetInt("L5", 0);
        // L6 selects slot 5 in every array. The first Update plays PS, shows Stars[5] after 1 s
        // and freezes Glow[5] after 1.3 s.
        PlayerPrefs.SetInt("L6", 1);
        PlayerPrefs.SetInt("L7", 0);

        Check_Level_Unlocked = true;

        // Paint is stored as unlocked, so PaintShop_L is hidden after the reload.
        PlayerPrefs.SetInt("PaintShop_B_Locked", 1);

        Car1_Task.Back_Key_Functionality = false;
        Car2_Task.Back_Key_Functionality = false;
        Car_3Tasks.Back_Key_Functionality = false;
        Car_4Tasks.Back_Key_Functionality = false;
        Car_5Tasks.Back_Key_Functionality = false;
        Car_6Tasks.Back_Key_Functionality = false;
        Car7Tasks.Back_Key_Functionality = false;

        Loading.SetActive(true);

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 1);

        Splash.Check_Splash = true;
        CheckMain.Check_Main = true;

        CarTyreTimerR.timestop = false;
        CarTyreTimerR.TyreR_Air = false;
        CarTyreTimerR.Seconds = 0;

        CarTyreTimerL.timestop = false;
        CarTyreTimerL.TyreL_Air = false;
        CarTyreTimerL.Seconds = 0;

        CarInflatorTransform.TyreR_Air_Check = false;
        CarInflatorTransform.TyreL_Air_Check = false;
        CarInflatorTransform.InflatorOFF = false;

        Drag_TransformElectricWires.dragging = false;
        Drag_TransformElectricWires2.dragging = false;
        Drag_TransformElectricWires3.dragging = false;

        Screw1End.Active = true;
        Screw2End.Active = true;
        Screw3End.Active = true;
        Screw4End.Active = true;

        DragTransform2.dragging = false;
        DragTransform2.checkPos = false;
        DragTransform2.CheckWaterFlush = false;

        DragTransform3.dragging = false;
        DragTransform3.checkPos = false;
        DragTransform3.CheckWaterSponge = false;

        DragTransform5.dragging = false;
        DragTransform5.checkPos = false;

        Paint_PlayerPrefs.Paint_Check = false;
        RimsPlayerPrefs.Rims_Check = false;
        StickersPlayerPrefs.Stickers_Check = false;
        GlassPlayerprefs.Glass_Check = false;
        SpoilersPlayerprefs.Spoiler_Check = false;

        S_TowerPlayerPrefs.TowelCheck = false;
        S_WeldPlayerPrefs.WeldCheck = false;
        S_BrushPlayerPrefs.Brushs = false;
        S_HammerPlayerPrefs.HammerCheck = false;

        Flush_PlayerPrefs.FlushCheck = false;
        Sponge_PlayerPrefs.SpongeCheck = false;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = false;
        Dryer_PlayerPrefs.DryerCheck = false;
        Towel_PlayerPrefs.TowelCheck = false;

        SprayPlayerPref.SprayCheck = false;
        WrenchPlayerPref.WrenchCheck = false;
        WeldingPlayerpref.WeldingCheck = false;
        HammerPlayerpref.HammerCheck = false;
        BrushPlayerpref.BrushCheck = false;

        MannualScrewPlayerPref.MannualScrewCheck = false;
        Bulb_PlayerPref1.BulbCheck = false;
        Bulb_PlayerPref2.BulbCheck = false;
        ScrewPlayerPref.ScrewCheck = false;

        PlayerPrefsInflator.InflatorCheck = false;
        PlayerPrefsInflator.InflatorCheck = false;

        Paint_TriggerEnter.Check_Paint = false;
        Paint_TriggerEnter2.Check_Paint = false;
        Paint_TriggerEnter3.Check_Paint = false;

        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = false;
        ScrewTransform.CheckPos_Screw0 = false;
        ScrewTransform.CheckPos_Screw1 = false;
        ScrewTransform.CheckPos_Screw2 = false;
        ScrewTransform.CheckPos_Screw3 = false;
        ScrewTransform.CheckPos_Screw4 = false;
        ScrewTransform.CheckPos_Screw5 = false;
        ScrewTransform.CheckPos_Screw6 = false;

        SprayTransform.CheckPos_Spray0 = false;
        SprayTransform.CheckPos_Spray1 = false;
        SprayTransform.CheckPos_Spray2 = false;
        SprayTransform.CheckPos_Spray3 = false;

        WrenchTransform.CheckPos_Wrench0 = false;
        WrenchTransform.CheckPos_Wrench1 = false;
        WrenchTransform.CheckPos_Wrench2 = false;
        WrenchTransform.CheckPos_Wrench3 = false;

        WeldTransform.CheckPos_Weld0 = false;
        WeldTransform.CheckPos_Weld1 = false;
        WeldTransform.CheckPos_Weld2 = false;

        RustTransform.CheckPos_Rust0 = false;
        RustTransform.CheckPos_Rust1 = false;
        RustTransform.CheckPos_Rust2 = false;

        BrushTransform.CheckPos_Brush0 = false;
        BrushTransform.CheckPos_Brush1 = false;
        BrushTransform.CheckPos_Brush2 = false;

        ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;

        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;

        HammerTransform.CheckPos_Hammer0 = false;
        HammerTransform.CheckPos_Hammer1 = false;
        HammerTransform.CheckPos_Hammer2 = false;
       
        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;
        SceneManager.LoadScene("LevelSelection");
    }
    /// <summary>
    /// Completion of paint. It sets Achievement6 and zeroes the paint keys 2 to 6 and the design,
    /// rims, stickers, glass and spoiler keys 1 to 6. It then writes L7 and stores fuel as
    /// unlocked.
    /// </summary>
    public void Car_Paint_OK()
    {
        Achievement6 = true;
        leaderboard.revealAcheivements();

        //******** ANALYTICS PURPOSE **************
        string eventName = "Paint";
        var p = new Dictionary<string, object>()
        {
            {"CarPaintShopComplete", "Complete" }
        };
        Analytics.CustomEvent(eventName, p);

        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

        PlayerPrefs.SetInt("P_Paint_2", 0);
        PlayerPrefs.SetInt("P_Paint_3", 0);
        PlayerPrefs.SetInt("P_Paint_4", 0);
        PlayerPrefs.SetInt("P_Paint_5", 0);
        PlayerPrefs.SetInt("P_Paint_6", 0);

        // Paint_Design keys have no P_ prefix, unlike the other groups in this handler.
        PlayerPrefs.SetInt("Paint_Design1", 0);
        PlayerPrefs.SetInt("Paint_Design2", 0);
        PlayerPrefs.SetInt("Paint_Design3", 0);
        PlayerPrefs.SetInt("Paint_Design4", 0);
        PlayerPrefs.SetInt("Paint_Design5", 0);
        PlayerPrefs.SetInt("Paint_Design6", 0);

        PlayerPrefs.SetInt("P_Rims_1", 0);
        PlayerPrefs.SetInt("P_Rims_2", 0);
        PlayerPrefs.SetInt("P_Rims_3", 0);
        PlayerPrefs.SetInt("P_Rims_4", 0);
        PlayerPrefs.SetInt("P_Rims_5", 0);
        PlayerPrefs.SetInt("P_Rims_6", 0);

        PlayerPrefs.SetInt("P_Stickers_1", 0);
        PlayerPrefs.SetInt("P_Stickers_2", 0);
        PlayerPrefs.SetInt("P_Stickers_3", 0);
        PlayerPrefs.SetInt("P_Stickers_4", 0);
        PlayerPrefs.SetInt("P_Stickers_5", 0);
        PlayerPrefs.SetInt("P_Stickers_6", 0);

        PlayerPrefs.SetInt("P_Glass_1", 0);
        PlayerPrefs.SetInt("P_Glass_2", 0);
        PlayerPrefs.SetInt("P_Glass_3", 0);
        PlayerPrefs.SetInt("P_Glass_4", 0);
        PlayerPrefs.SetInt("P_Glass_5", 0);
        PlayerPrefs.SetInt("P_Glass_6", 0);

        PlayerPrefs.SetInt("P_Spoilers_1", 0);
        PlayerPrefs.SetInt("P_Spoilers_2", 0);
        PlayerPrefs.SetInt("P_Spoilers_3", 0);
        PlayerPrefs.SetInt("P_Spoilers_4", 0);
        PlayerPrefs.SetInt("P_Spoilers_5", 0);
        PlayerPrefs.SetInt("P_Spoilers_6", 0);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        PlayerPrefs.SetInt("L1", 0);
        PlayerPrefs.SetInt("L2", 0);
        PlayerPrefs.SetInt("L3", 0);
        PlayerPrefs.SetInt("L4", 0);
        PlayerPrefs.SetInt("L5", 0);
        PlayerPrefs.SetInt("L6", 0);
        // L7 selects slot 6. The first Update plays PS, shows Stars[6] after 1 s and freezes
        // Glow[6] after 1.3 s.
        PlayerPrefs.SetInt("L7", 1);

        Check_Level_Unlocked = true;

        // Fuel is the last lockable station. Writing its key here means FuelShop_L is hidden after
        // the reload.
        PlayerPrefs.SetInt("FuelShop_B_Locked", 1);

        Loading.SetActive(true);

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 1);

        Splash.Check_Splash = true;
        CheckMain.Check_Main = true;

        CarTyreTimerR.timestop = false;
        CarTyreTimerR.TyreR_Air = false;
        CarTyreTimerR.Seconds = 0;

        Car1_Task.Back_Key_Functionality = false;
        Car2_Task.Back_Key_Functionality = false;
        Car_3Tasks.Back_Key_Functionality = false;
        Car_4Tasks.Back_Key_Functionality = false;
        Car_5Tasks.Back_Key_Functionality = false;
        Car_6Tasks.Back_Key_Functionality = false;
        Car7Tasks.Back_Key_Functionality = false;

        CarTyreTimerL.timestop = false;
        CarTyreTimerL.TyreL_Air = false;
        CarTyreTimerL.Seconds = 0;

        CarInflatorTransform.TyreR_Air_Check = false;
        CarInflatorTransform.TyreL_Air_Check = false;
        CarInflatorTransform.InflatorOFF = false;

        Drag_TransformElectricWires.dragging = false;
        Drag_TransformElectricWires2.dragging = false;
        Drag_TransformElectricWires3.dragging = false;

        Screw1End.Active = true;
        Screw2End.Active = true;
        Screw3End.Active = true;
        Screw4End.Active = true;

        DragTransform2.dragging = false;
        DragTransform2.checkPos = false;
        DragTransform2.CheckWaterFlush = false;

        DragTransform3.dragging = false;
        DragTransform3.checkPos = false;
        DragTransform3.CheckWaterSponge = false;

        DragTransform5.dragging = false;
        DragTransform5.checkPos = false;

        Paint_PlayerPrefs.Paint_Check = false;
        RimsPlayerPrefs.Rims_Check = false;
        StickersPlayerPrefs.Stickers_Check = false;
        GlassPlayerprefs.Glass_Check = false;
        SpoilersPlayerprefs.Spoiler_Check = false;

        S_TowerPlayerPrefs.TowelCheck = false;
        S_WeldPlayerPrefs.WeldCheck = false;
        S_BrushPlayerPrefs.Brushs = false;
        S_HammerPlayerPrefs.HammerCheck = false;

        Flush_PlayerPrefs.FlushCheck = false;
        Sponge_PlayerPrefs.SpongeCheck = false;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = false;
        Dryer_PlayerPrefs.DryerCheck = false;
        Towel_PlayerPrefs.TowelCheck = false;

        SprayPlayerPref.SprayCheck = false;
        WrenchPlayerPref.WrenchCheck = false;
        WeldingPlayerpref.WeldingCheck = false;
        HammerPlayerpref.HammerCheck = false;
        BrushPlayerpref.BrushCheck = false;

        MannualScrewPlayerPref.MannualScrewCheck = false;
        Bulb_PlayerPref1.BulbCheck = false;
        Bulb_PlayerPref2.BulbCheck = false;
        ScrewPlayerPref.ScrewCheck = false;

        PlayerPrefsInflator.InflatorCheck = false;
        PlayerPrefsInflator.InflatorCheck = false;

        Paint_TriggerEnter.Check_Paint = false;
        Paint_TriggerEnter2.Check_Paint = false;
        Paint_TriggerEnter3.Check_Paint = false;

        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = false;
        ScrewTransform.CheckPos_Screw0 = false;
        ScrewTransform.CheckPos_Screw1 = false;
        ScrewTransform.CheckPos_Screw2 = false;
        ScrewTransform.CheckPos_Screw3 = false;
        ScrewTransform.CheckPos_Screw4 = false;
        ScrewTransform.CheckPos_Screw5 = false;
        ScrewTransform.CheckPos_Screw6 = false;

        SprayTransform.CheckPos_Spray0 = false;
        SprayTransform.CheckPos_Spray1 = false;
        SprayTransform.CheckPos_Spray2 = false;
        SprayTransform.CheckPos_Spray3 = false;

        WrenchTransform.CheckPos_Wrench0 = false;
        WrenchTransform.CheckPos_Wrench1 = false;
        WrenchTransform.CheckPos_Wrench2 = false;
        WrenchTransform.CheckPos_Wrench3 = false;

        WeldTransform.CheckPos_Weld0 = false;
        WeldTransform.CheckPos_Weld1 = false;
        WeldTransform.CheckPos_Weld2 = false;

        RustTransform.CheckPos_Rust0 = false;
        RustTransform.CheckPos_Rust1 = false;
        RustTransform.CheckPos_Rust2 = false;

        BrushTransform.CheckPos_Brush0 = false;
        BrushTransform.CheckPos_Brush1 = false;
        BrushTransform.CheckPos_Brush2 = false;

        ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;

        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;

        HammerTransform.CheckPos_Hammer0 = false;
        HammerTransform.CheckPos_Hammer1 = false;
        HammerTransform.CheckPos_Hammer2 = false;
       
        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;
        SceneManager.LoadScene("LevelSelection");
    }
    /// <summary>
    /// Completion of fuel. It sets Achievement7, zeroes the bottle and fuel keys 1 to 6 and writes
    /// L1, which returns the highlight to the tyre station. No _B_Locked key is written here, and
    /// CheckLevels.Check_Levels is raised alongside the Splash and Main flags.
    /// </summary>
    public void Car_Fuel_OK()
    {
        Achievement7 = true;
        leaderboard.revealAcheivements();

        //******** ANALYTICS PURPOSE **************
        string eventName = "Fuel";
        var p = new Dictionary<string, object>()
        {
            {"CarFuelShopComplete", "Complete" }
        };
        Analytics.CustomEvent(eventName, p);

        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

        PlayerPrefs.SetInt("P_Bottle_1", 0);
        PlayerPrefs.SetInt("P_Bottle_2", 0);
        PlayerPrefs.SetInt("P_Bottle_3", 0);
        PlayerPrefs.SetInt("P_Bottle_4", 0);
        PlayerPrefs.SetInt("P_Bottle_5", 0);
        PlayerPrefs.SetInt("P_Bottle_6", 0);

        PlayerPrefs.SetInt("P_Fuel_1", 0);
        PlayerPrefs.SetInt("P_Fuel_2", 0);
        PlayerPrefs.SetInt("P_Fuel_3", 0);
        PlayerPrefs.SetInt("P_Fuel_4", 0);
        PlayerPrefs.SetInt("P_Fuel_5", 0);
        PlayerPrefs.SetInt("P_Fuel_6", 0);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        // L1's block shows Stars[0] at once rather than through a delayed StarN call. It also
        // lights Glow2Anim[0] and Arrow[0], leaves starCheck true, and freezes Glow[0] after 1 s.
        PlayerPrefs.SetInt("L1", 1);
        PlayerPrefs.SetInt("L2", 0);
        PlayerPrefs.SetInt("L3", 0);
        PlayerPrefs.SetInt("L4", 0);
        PlayerPrefs.SetInt("L5", 0);
        PlayerPrefs.SetInt("L6", 0);
        PlayerPrefs.SetInt("L7", 0);

        Loading.SetActive(true);

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 1);

        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;
        CarTyreTimerR.timestop = false;
        CarTyreTimerR.TyreR_Air = false;
        CarTyreTimerR.Seconds = 0;

        Car1_Task.Back_Key_Functionality = false;
        Car2_Task.Back_Key_Functionality = false;
        Car_3Tasks.Back_Key_Functionality = false;
        Car_4Tasks.Back_Key_Functionality = false;
        Car_5Tasks.Back_Key_Functionality = false;
        Car_6Tasks.Back_Key_Functionality = false;
        Car7Tasks.Back_Key_Functionality = false;

        CarTyreTimerL.timestop = false;
        CarTyreTimerL.TyreL_Air = false;
        CarTyreTimerL.Seconds = 0;

        CarInflatorTransform.TyreR_Air_Check = false;
        CarInflatorTransform.TyreL_Air_Check = false;
        CarInflatorTransform.InflatorOFF = false;

        Drag_TransformElectricWires.dragging = false;
        Drag_TransformElectricWires2.dragging = false;
        Drag_TransformElectricWires3.dragging = false;

        Screw1End.Active = true;
        Screw2End.Active = true;
        Screw3End.Active = true;
        Screw4End.Active = true;

        DragTransform2.dragging = false;
        DragTransform2.checkPos = false;
        DragTransform2.CheckWaterFlush = false;

        DragTransform3.dragging = false;
        DragTransform3.checkPos = false;
        DragTransform3.CheckWaterSponge = false;

        DragTransform5.dragging = false;
        DragTransform5.checkPos = false;

        Paint_PlayerPrefs.Paint_Check = false;
        RimsPlayerPrefs.Rims_Check = false;
        StickersPlayerPrefs.Stickers_Check = false;
        GlassPlayerprefs.Glass_Check = false;
        SpoilersPlayerprefs.Spoiler_Check = false;

        S_TowerPlayerPrefs.TowelCheck = false;
        S_WeldPlayerPrefs.WeldCheck = false;
        S_BrushPlayerPrefs.Brushs = false;
        S_HammerPlayerPrefs.HammerCheck = false;

        Flush_PlayerPrefs.FlushCheck = false;
        Sponge_PlayerPrefs.SpongeCheck = false;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = false;
        Dryer_PlayerPrefs.DryerCheck = false;
        Towel_PlayerPrefs.TowelCheck = false;

        SprayPlayerPref.SprayCheck = false;
        WrenchPlayerPref.WrenchCheck = false;
        WeldingPlayerpref.WeldingCheck = false;
        HammerPlayerpref.HammerCheck = false;
        BrushPlayerpref.BrushCheck = false;

        MannualScrewPlayerPref.MannualScrewCheck = false;
        Bulb_PlayerPref1.BulbCheck = false;
        Bulb_PlayerPref2.BulbCheck = false;
        ScrewPlayerPref.ScrewCheck = false;

        PlayerPrefsInflator.InflatorCheck = false;
        PlayerPrefsInflator.InflatorCheck = false;

        Paint_TriggerEnter.Check_Paint = false;
        Paint_TriggerEnter2.Check_Paint = false;
        Paint_TriggerEnter3.Check_Paint = false;

        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = false;
        ScrewTransform.CheckPos_Screw0 = false;
        ScrewTransform.CheckPos_Screw1 = false;
        ScrewTransform.CheckPos_Screw2 = false;
        ScrewTransform.CheckPos_Screw3 = false;
        ScrewTransform.CheckPos_Screw4 = false;
        ScrewTransform.CheckPos_Screw5 = false;
        ScrewTransform.CheckPos_Screw6 = false;

        SprayTransform.CheckPos_Spray0 = false;
        SprayTransform.CheckPos_Spray1 = false;
        SprayTransform.CheckPos_Spray2 = false;
        SprayTransform.CheckPos_Spray3 = false;

        WrenchTransform.CheckPos_Wrench0 = false;
        WrenchTransform.CheckPos_Wrench1 = false;
        WrenchTransform.CheckPos_Wrench2 = false;
        WrenchTransform.CheckPos_Wrench3 = false;

        WeldTransform.CheckPos_Weld0 = false;
        WeldTransform.CheckPos_Weld1 = false;
        WeldTransform.CheckPos_Weld2 = false;

        RustTransform.CheckPos_Rust0 = false;
        RustTransform.CheckPos_Rust1 = false;
        RustTransform.CheckPos_Rust2 = false;

        BrushTransform.CheckPos_Brush0 = false;
        BrushTransform.CheckPos_Brush1 = false;
        BrushTransform.CheckPos_Brush2 = false;

        ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;

        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;

        HammerTransform.CheckPos_Hammer0 = false;
        HammerTransform.CheckPos_Hammer1 = false;
        HammerTransform.CheckPos_Hammer2 = false;
       
        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;
        SceneManager.LoadScene("LevelSelection");
    }

    /// <summary>
    /// Logs the event, restores the time scale and writes Main 1 and Levels 0. It then clears every
    /// C_L and L key, runs the shared static reset and loads the LevelSelection scene.
    /// </summary>
    public void MainMenu()
    {
		Analytics.CustomEvent("GamePlay_MainMenu", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        // Time is set back to 1 here as well; Start repeats this after the load.
        Time.timeScale = 1;
		Loading.SetActive (true);

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 1);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        // With every L key at 0, the first Update after the load skips all seven highlight blocks
        // and only clears LevelGlow. Glow, Stars and both arrow sets therefore keep their scene
        // defaults.
        PlayerPrefs.SetInt("L1", 0);
        PlayerPrefs.SetInt("L2", 0);
        PlayerPrefs.SetInt("L3", 0);
        PlayerPrefs.SetInt("L4", 0);
        PlayerPrefs.SetInt("L5", 0);
        PlayerPrefs.SetInt("L6", 0);
        PlayerPrefs.SetInt("L7", 0);
        CarTyreTimerR.timestop = false;
        CarTyreTimerR.TyreR_Air = false;
        CarTyreTimerR.Seconds = 0;

        Car1_Task.Back_Key_Functionality = false;
        Car2_Task.Back_Key_Functionality = false;
        Car_3Tasks.Back_Key_Functionality = false;
        Car_4Tasks.Back_Key_Functionality = false;
        Car_5Tasks.Back_Key_Functionality = false;
        Car_6Tasks.Back_Key_Functionality = false;
        Car7Tasks.Back_Key_Functionality = false;

        CarTyreTimerL.timestop = false;
        CarTyreTimerL.TyreL_Air = false;
        CarTyreTimerL.Seconds = 0;

        CarInflatorTransform.TyreR_Air_Check = false;
        CarInflatorTransform.TyreL_Air_Check = false;
        CarInflatorTransform.InflatorOFF = false;

        Drag_TransformElectricWires.dragging = false;
        Drag_TransformElectricWires2.dragging = false;
        Drag_TransformElectricWires3.dragging = false;

        Screw1End.Active = true;
        Screw2End.Active = true;
        Screw3End.Active = true;
        Screw4End.Active = true;

        DragTransform2.dragging = false;
        DragTransform2.checkPos = false;
        DragTransform2.CheckWaterFlush = false;

        DragTransform3.dragging = false;
        DragTransform3.checkPos = false;
        DragTransform3.CheckWaterSponge = false;

        DragTransform5.dragging = false;
        DragTransform5.checkPos = false;

        Paint_PlayerPrefs.Paint_Check = false;
        RimsPlayerPrefs.Rims_Check = false;
        StickersPlayerPrefs.Stickers_Check = false;
        GlassPlayerprefs.Glass_Check = false;
        SpoilersPlayerprefs.Spoiler_Check = false;

        S_TowerPlayerPrefs.TowelCheck = false;
        S_WeldPlayerPrefs.WeldCheck = false;
        S_BrushPlayerPrefs.Brushs = false;
        S_HammerPlayerPrefs.HammerCheck = false;

        Flush_PlayerPrefs.FlushCheck = false;
        Sponge_PlayerPrefs.SpongeCheck = false;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = false;
        Dryer_PlayerPrefs.DryerCheck = false;
        Towel_PlayerPrefs.TowelCheck = false;

        SprayPlayerPref.SprayCheck = false;
        WrenchPlayerPref.WrenchCheck = false;
        WeldingPlayerpref.WeldingCheck = false;
        HammerPlayerpref.HammerCheck = false;
        BrushPlayerpref.BrushCheck = false;

        MannualScrewPlayerPref.MannualScrewCheck = false;
        Bulb_PlayerPref1.BulbCheck = false;
        Bulb_PlayerPref2.BulbCheck = false;
        ScrewPlayerPref.ScrewCheck = false;

        PlayerPrefsInflator.InflatorCheck = false;
        PlayerPrefsInflator.InflatorCheck = false;

        Paint_TriggerEnter.Check_Paint = false;
        Paint_TriggerEnter2.Check_Paint = false;
        Paint_TriggerEnter3.Check_Paint = false;

        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = false;
        ScrewTransform.CheckPos_Screw0 = false;
        ScrewTransform.CheckPos_Screw1 = false;
        ScrewTransform.CheckPos_Screw2 = false;
        ScrewTransform.CheckPos_Screw3 = false;
        ScrewTransform.CheckPos_Screw4 = false;
        ScrewTransform.CheckPos_Screw5 = false;
        ScrewTransform.CheckPos_Screw6 = false;

        SprayTransform.CheckPos_Spray0 = false;
        SprayTransform.CheckPos_Spray1 = false;
        SprayTransform.CheckPos_Spray2 = false;
        SprayTransform.CheckPos_Spray3 = false;

        WrenchTransform.CheckPos_Wrench0 = false;
        WrenchTransform.CheckPos_Wrench1 = false;
        WrenchTransform.CheckPos_Wrench2 = false;
        WrenchTransform.CheckPos_Wrench3 = false;

        WeldTransform.CheckPos_Weld0 = false;
        WeldTransform.CheckPos_Weld1 = false;
        WeldTransform.CheckPos_Weld2 = false;

        RustTransform.CheckPos_Rust0 = false;
        RustTransform.CheckPos_Rust1 = false;
        RustTransform.CheckPos_Rust2 = false;

        BrushTransform.CheckPos_Brush0 = false;
        BrushTransform.CheckPos_Brush1 = false;
        BrushTransform.CheckPos_Brush2 = false;

        ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;

        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;

        HammerTransform.CheckPos_Hammer0 = false;
        HammerTransform.CheckPos_Hammer1 = false;
        HammerTransform.CheckPos_Hammer2 = false;
       
        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;
        SceneManager.LoadScene("LevelSelection");
    }


    /// <summary>
    /// Tyre pick, slot 0. It prepares the map for the intro but does not switch to the shop. In
    /// this class, TyreShop is reached only through Update's StartAnim1 branch, which shows
    /// CarAnim[0] and invokes TyreShop four seconds later.
    /// </summary>
    public void Tyre_Shop()
    {
        // Raises Check_Skip on all seven clip scripts, whichever station is picked; every pick
        // method does the same.
        TyreShopClip1_Script.Check_Skip = true;
        ElectricianAnimClip.Check_Skip = true;
        ChassisRepairAnimClip.Check_Skip = true;
        DentingClip_Script.Check_Skip = true;
        CarWashClipAnim.Check_Skip = true;
        CarPaintClip_Script.Check_Skip = true;
        CarFuelClip8.Check_Skip = true;

        CarAssemble_Key.SetActive(false);
        //*****************************************
        if (PlayerPrefs.GetInt("RateUs_Once") != 1)
        {
            PlayerPrefs.SetInt("RateUs", 1);
            PlayerPrefs.SetInt("RateUs_Once", 1);
        }

        //******** ANALYTICS PURPOSE TYRE SHOP **************
        string eventName = "Tyre";
        var p = new Dictionary<string, object>()
        {
            {"TyreShopStart", "Start" }
        };
        Analytics.CustomEvent(eventName, p);
        //**************************************************
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        BackKey = false;

        // All seven CarArrows objects are deactivated, so only CarArrows2 and the highlight
        // objects remain visible on the map.
        CarArrows[0].SetActive(false);
        CarArrows[1].SetActive(false);
        CarArrows[2].SetActive(false);
        CarArrows[3].SetActive(false);
        CarArrows[4].SetActive(false);
        CarArrows[5].SetActive(false);
        CarArrows[6].SetActive(false);

        // The tyre pick lights Glow[0] with its Glow2Anim and Arrow companions instead of a
        // GlowDirect entry. It touches neither Stars nor CarArrows2, so those keep the state the L
        // block gave them.
        Glow[0].SetActive(true);
        Glow[1].SetActive(false);
        Glow[2].SetActive(false);
        Glow[3].SetActive(false);
        Glow[4].SetActive(false);
        Glow[5].SetActive(false);
        Glow[6].SetActive(false);

        Glow2Anim[0].SetActive(true);
        Arrow[0].SetActive(true);

        // Exactly one C_L key is 1 after any pick; C_L1 marks the tyre.
        PlayerPrefs.SetInt("C_L1", 1);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        // Slot 0 is the only shown BlackPannel_Show entry and the only hidden BlackPannel_Show2
        // entry.
        BlackPannel.SetActive(true);
        BlackPannel_Show[0].SetActive(true);
        BlackPannel_Show[1].SetActive(false);
        BlackPannel_Show[2].SetActive(false);
        BlackPannel_Show[3].SetActive(false);
        BlackPannel_Show[4].SetActive(false);
        BlackPannel_Show[5].SetActive(false);
        BlackPannel_Show[6].SetActive(false);

        BlackPannel_Show2[0].SetActive(false);
        BlackPannel_Show2[1].SetActive(true);
        BlackPannel_Show2[2].SetActive(true);
        BlackPannel_Show2[3].SetActive(true);
        BlackPannel_Show2[4].SetActive(true);
        BlackPannel_Show2[5].SetActive(true);
        BlackPannel_Show2[6].SetActive(true);

        TrafficCar1.SetActive(false);
        TrafficCar2.SetActive(false);

        // Enables Car1_Task. Nothing in this class disables it again before the scene is reloaded.
        Car1_Tasks.GetComponent<Car1_Task>().enabled = true;
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        B_Home.SetActive(false);
        Home_BG.SetActive(false);

        // Picks write Levels 0, while completion handlers write it back to 1.
        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;

        // Tasks_Clip[0] is switched on last. StartAnim1, which drives the rest of the flow, is not
        // set by this method.
        Tasks_Clip[0].SetActive(true);
    }
    /// <summary>
    /// First transition step, four seconds after StartAnim1 is handled. It activates BW and waits
    /// one more second before the swap.
    /// </summary>
    void TyreShop()
    {
        BW.SetActive(true);
        Invoke("TyreShop1", 1);
    }
    /// <summary>
    /// Pauses BW's Animator, repeats the pick's scene keys and flags, and queues TyreShop2 and
    /// TyreShop3 with zero delay. Invoke defers both rather than calling them inline.
    /// </summary>
    void TyreShop1()
    {
        BW.GetComponent<Animator>().enabled = false;

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;
        Invoke("TyreShop2", 0);

        Invoke("TyreShop3", 0);
    }
    /// <summary>
    /// Re-enables BW's Animator. TyreShop2 deactivates BW, so the animator runs again only when BW
    /// is next activated.
    /// </summary>
    void TyreShop3()
    {
        BW.GetComponent<Animator>().enabled = true;
    }
    /// <summary>
    /// The swap: hides Loading, Levels and BW, starts GameMusic[0], and shows the tyre car and
    /// Tasks[0]. This path never shows Loading during its own steps, so hiding it here only clears
    /// a Loading left on from earlier.
    /// </summary>
    void TyreShop2()
    {
        Loading.SetActive(false);
        GameMusic[0].SetActive(true);
        Levels.SetActive(false);
        Tyre_Shop_Car.SetActive(true);
        Tasks[0].SetActive(true);
        BW.SetActive(false);
    }

   

    /// <summary>
    /// Electrician pick, slot 1. Besides the common setup, it shows Stars[1] (only while starCheck
    /// is true), GlowDirect[1] and the BlackPannel slot 1, writes C_L2 and enables Car2_Task.
    /// Update's StartAnim2 branch later plays ES1 and invokes ElectricianShop after 5 s.
    /// </summary>
    public void Electrician_Shop()
    {
        TyreShopClip1_Script.Check_Skip = true;
        ElectricianAnimClip.Check_Skip = true;
        ChassisRepairAnimClip.Check_Skip = true;
        DentingClip_Script.Check_Skip = true;
        CarWashClipAnim.Check_Skip = true;
        CarPaintClip_Script.Check_Skip = true;
        CarFuelClip8.Check_Skip = true;

        CarAssemble_Key.SetActive(false);
        // ******** ANALYTICS PURPOSE **************

        string eventName = "Electrician";
        var p = new Dictionary<string, object>
        {
            {"ElectricianShopStart", "Start" }
        };
        Analytics.CustomEvent(eventName, p);
        //****************************************************

        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

        BackKey = false;

        // Once any L2..L7 block has run, starCheck is false and this block is skipped, leaving the
        // star choice to the delayed StarN call.
        if (starCheck)
        {
            Stars[0].SetActive(false);
            Stars[1].SetActive(true);
            Stars[2].SetActive(false);
            Stars[3].SetActive(false);
            Stars[4].SetActive(false);
            Stars[5].SetActive(false);
            Stars[6].SetActive(false);
        }

        GlowDirect[0].SetActive(false);
        GlowDirect[1].SetActive(true);
        GlowDirect[2].SetActive(false);
        GlowDirect[3].SetActive(false);
        GlowDirect[4].SetActive(false);
        GlowDirect[5].SetActive(false);
        GlowDirect[6].SetActive(false);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 1);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        BlackPannel.SetActive(true);
        BlackPannel_Show[0].SetActive(false);
        BlackPannel_Show[1].SetActive(true);
        BlackPannel_Show[2].SetActive(false);
        BlackPannel_Show[3].SetActive(false);
        BlackPannel_Show[4].SetActive(false);
        BlackPannel_Show[5].SetActive(false);
        BlackPannel_Show[6].SetActive(false);

        BlackPannel_Show2[0].SetActive(true);
        BlackPannel_Show2[1].SetActive(false);
        BlackPannel_Show2[2].SetActive(true);
        BlackPannel_Show2[3].SetActive(true);
        BlackPannel_Show2[4].SetActive(true);
        BlackPannel_Show2[5].SetActive(true);
        BlackPannel_Show2[6].SetActive(true);

        TrafficCar1.SetActive(false);
        TrafficCar2.SetActive(false);

        // The host object is always Car1_Tasks; only the component type changes per station.
        Car1_Tasks.GetComponent<Car2_Task>().enabled = true;
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        B_Home.SetActive(false);
        Home_BG.SetActive(false);

        CarArrows[0].SetActive(false);
        CarArrows[1].SetActive(false);
        CarArrows[2].SetActive(false);
        CarArrows[3].SetActive(false);
        CarArrows[4].SetActive(false);
        CarArrows[5].SetActive(false);
        CarArrows[6].SetActive(false);

        // Only the picked slot's arrow Animator keeps running. The other six are disabled, which
        // stops them in their current pose.
        CarArrows2[0].GetComponent<Animator>().enabled = false;
        CarArrows2[1].GetComponent<Animator>().enabled = true;
        CarArrows2[2].GetComponent<Animator>().enabled = false;
        CarArrows2[3].GetComponent<Animator>().enabled = false;
        CarArrows2[4].GetComponent<Animator>().enabled = false;
        CarArrows2[5].GetComponent<Animator>().enabled = false;
        CarArrows2[6].GetComponent<Animator>().enabled = false;

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;
        Tasks_Clip[1].SetActive(true);
    }
    /// <summary>
    /// First step of the electrician transition. One second later, Electrician_Shop1 performs the
    /// swap.
    /// </summary>
    void ElectricianShop()
    {
        BW.SetActive(true);
        Invoke("Electrician_Shop1", 1);
    }

    /// <summary>
    /// Pauses BW's Animator and, unlike the tyre path, shows Loading until the swap step hides it.
    /// </summary>
    void Electrician_Shop1()
    {
        BW.GetComponent<Animator>().enabled = false;

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;
        Loading.SetActive(true);

        // Both steps are queued with zero delay and run from the Invoke queue, not inline.
        Invoke("Electrician_Shop2", 0);
       
        Invoke("Electrician_Shop3", 0);
    }
    /// <summary>
    /// Enables BW's Animator again for the next time BW is activated.
    /// </summary>
    void Electrician_Shop3()
    {
        
        BW.GetComponent<Animator>().enabled = true;
    }
   
    /// <summary>
    /// Starts GameMusic[1], hides BW, Loading and Levels, and shows the electrician car and
    /// Tasks[1].
    /// </summary>
    void Electrician_Shop2()
    {
        GameMusic[1].SetActive(true);
        BW.SetActive(false);
        Loading.SetActive(false);
        Levels.SetActive(false);
        Electrician_Shop_Car.SetActive(true);
        Tasks[1].SetActive(true);
    }
    /// <summary>
    /// Chassis pick, slot 2. It shows Stars[2] while starCheck holds, lights GlowDirect[2] and
    /// BlackPannel slot 2, writes C_L3, enables Car_3Tasks and runs only the Animator of
    /// CarArrows2[2]. Update's StartAnim3 branch later plays CR1 and waits eight seconds before
    /// ChassisRepairShop.
    /// </summary>
    public void ChassisRepair_Shop()
    {
        TyreShopClip1_Script.Check_Skip = true;
        ElectricianAnimClip.Check_Skip = true;
        ChassisRepairAnimClip.Check_Skip = true;
        DentingClip_Script.Check_Skip = true;
        CarWashClipAnim.Check_Skip = true;
        CarPaintClip_Script.Check_Skip = true;
        CarFuelClip8.Check_Skip = true;

        CarAssemble_Key.SetActive(false);
        //******** ANALYTICS PURPOSE **************
        string eventName = "ChassisRepair";
        var p = new Dictionary<string, object>
        {
            {"ChassisRepairShopStart", "Start" }
        };
        Analytics.CustomEvent(eventName, p);
        //**************************************************
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        BackKey = false;

        // This block is skipped once a highlight pass has cleared starCheck.
        if (starCheck)
        {
            Stars[0].SetActive(false);
            Stars[1].SetActive(false);
            Stars[2].SetActive(true);
            Stars[3].SetActive(false);
            Stars[4].SetActive(false);
            Stars[5].SetActive(false);
            Stars[6].SetActive(false);
        }

        GlowDirect[0].SetActive(false);
        GlowDirect[1].SetActive(false);
        GlowDirect[2].SetActive(true);
        GlowDirect[3].SetActive(false);
        GlowDirect[4].SetActive(false);
        GlowDirect[5].SetActive(false);
        GlowDirect[6].SetActive(false);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 1);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        BlackPannel.SetActive(true);
        BlackPannel_Show[0].SetActive(false);
        BlackPannel_Show[1].SetActive(false);
        BlackPannel_Show[2].SetActive(true);
        BlackPannel_Show[3].SetActive(false);
        BlackPannel_Show[4].SetActive(false);
        BlackPannel_Show[5].SetActive(false);
        BlackPannel_Show[6].SetActive(false);

        BlackPannel_Show2[0].SetActive(true);
        BlackPannel_Show2[1].SetActive(true);
        BlackPannel_Show2[2].SetActive(false);
        BlackPannel_Show2[3].SetActive(true);
        BlackPannel_Show2[4].SetActive(true);
        BlackPannel_Show2[5].SetActive(true);
        BlackPannel_Show2[6].SetActive(true);

        TrafficCar1.SetActive(false);
        TrafficCar2.SetActive(false);

        // Car_3Tasks is the chassis component, paired with C_L3.
        Car1_Tasks.GetComponent<Car_3Tasks>().enabled = true;
     
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        B_Home.SetActive(false);
        Home_BG.SetActive(false);

        CarArrows[0].SetActive(false);
        CarArrows[1].SetActive(false);
        CarArrows[2].SetActive(false);
        CarArrows[3].SetActive(false);
        CarArrows[4].SetActive(false);
        CarArrows[5].SetActive(false);
        CarArrows[6].SetActive(false);

        // Slot 2 is the chassis slot in CarArrows2, the same index as in Stars.
        CarArrows2[0].GetComponent<Animator>().enabled = false;
        CarArrows2[1].GetComponent<Animator>().enabled = false;
        CarArrows2[2].GetComponent<Animator>().enabled = true;
        CarArrows2[3].GetComponent<Animator>().enabled = false;
        CarArrows2[4].GetComponent<Animator>().enabled = false;
        CarArrows2[5].GetComponent<Animator>().enabled = false;
        CarArrows2[6].GetComponent<Animator>().enabled = false;

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;

        Tasks_Clip[2].SetActive(true);
    }
    /// <summary>
    /// First chassis transition step. BW is activated, and the swap follows one second later.
    /// </summary>
    void ChassisRepairShop()
    {
        BW.SetActive(true);
        Invoke("ChassisRepair_Shop1", 1);
    }
    /// <summary>
    /// Pauses BW's Animator, shows Loading and queues the swap and the animator restore with zero
    /// delay.
    /// </summary>
    void ChassisRepair_Shop1()
    {
        BW.GetComponent<Animator>().enabled = false;
        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;

        Loading.SetActive(true);
        Invoke("ChassisRepair_Shop2", 0);
       
        Invoke("ChassisRepair_Shop3", 0);
    }
    /// <summary>
    /// Enables BW's Animator again.
    /// </summary>
    void ChassisRepair_Shop3()
    {
        
        BW.GetComponent<Animator>().enabled = true;
    }
  
    /// <summary>
    /// Hides Loading, BW and Levels, starts GameMusic[2], and shows the chassis car and Tasks[2].
    /// </summary>
    void ChassisRepair_Shop2()
    {
        Loading.SetActive(false);
        GameMusic[2].SetActive(true);
        BW.SetActive(false);
        Levels.SetActive(false);
        Chassis_Shop_Car.SetActive(true);
        Tasks[2].SetActive(true);
    }

    /// <summary>
    /// Car wash picked. The Stars, GlowDirect and BlackPannel arrays use slot 3 and C_L4 is
    /// written, but CarArrows2 uses index 4. The later steps use Tasks[4] and GameMusic[4].
    /// </summary>
    public void CarWash_Shop()
    {
        TyreShopClip1_Script.Check_Skip = true;
        ElectricianAnimClip.Check_Skip = true;
        ChassisRepairAnimClip.Check_Skip = true;
        DentingClip_Script.Check_Skip = true;
        CarWashClipAnim.Check_Skip = true;
        CarPaintClip_Script.Check_Skip = true;
        CarFuelClip8.Check_Skip = true;

        CarAssemble_Key.SetActive(false);
        //******** ANALYTICS PURPOSE **************
        string eventName = "CarWash";
        var p = new Dictionary<string, object>
        {
            {"CarWashShopStart", "Start" }
        };
        Analytics.CustomEvent(eventName, p);
        //**************************************************
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        BackKey = false;

        // Skipped after a highlight pass has cleared starCheck.
        if (starCheck)
        {
            Stars[0].SetActive(false);
            Stars[1].SetActive(false);
            Stars[2].SetActive(false);
            Stars[3].SetActive(true);
            Stars[4].SetActive(false);
            Stars[5].SetActive(false);
            Stars[6].SetActive(false);
        }

        GlowDirect[0].SetActive(false);
        GlowDirect[1].SetActive(false);
        GlowDirect[2].SetActive(false);
        GlowDirect[3].SetActive(true);
        GlowDirect[4].SetActive(false);
        GlowDirect[5].SetActive(false);
        GlowDirect[6].SetActive(false);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 1);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        BlackPannel.SetActive(true);
        BlackPannel_Show[0].SetActive(false);
        BlackPannel_Show[1].SetActive(false);
        BlackPannel_Show[2].SetActive(false);
        BlackPannel_Show[3].SetActive(true);
        BlackPannel_Show[4].SetActive(false);
        BlackPannel_Show[5].SetActive(false);
        BlackPannel_Show[6].SetActive(false);

        BlackPannel_Show2[0].SetActive(true);
        BlackPannel_Show2[1].SetActive(true);
        BlackPannel_Show2[2].SetActive(true);
        BlackPannel_Show2[3].SetActive(false);
        BlackPannel_Show2[4].SetActive(true);
        BlackPannel_Show2[5].SetActive(true);
        BlackPannel_Show2[6].SetActive(true);

        TrafficCar1.SetActive(false);
        TrafficCar2.SetActive(false);

        // Car_4Tasks is the car wash component, paired with C_L4.
        Car1_Tasks.GetComponent<Car_4Tasks>().enabled = true;
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        B_Home.SetActive(false);
        Home_BG.SetActive(false);

        CarArrows[0].SetActive(false);
        CarArrows[1].SetActive(false);
        CarArrows[2].SetActive(false);
        CarArrows[3].SetActive(false);
        CarArrows[4].SetActive(false);
        CarArrows[5].SetActive(false);
        CarArrows[6].SetActive(false);

        CarArrows2[0].GetComponent<Animator>().enabled = false;
        CarArrows2[1].GetComponent<Animator>().enabled = false;
        CarArrows2[2].GetComponent<Animator>().enabled = false;
        CarArrows2[3].GetComponent<Animator>().enabled = false;
        CarArrows2[4].GetComponent<Animator>().enabled = true;
        CarArrows2[5].GetComponent<Animator>().enabled = false;
        CarArrows2[6].GetComponent<Animator>().enabled = false;

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;
        // CarWashShop is invoked only from Update's StartAnim4 branch, seven seconds after DS1
        // starts.
        Tasks_Clip[3].SetActive(true);
    }
    /// <summary>
    /// First car wash transition step, reached through StartAnim4. It activates BW and waits one
    /// second.
    /// </summary>
    void CarWashShop()
    {
        BW.SetActive(true);
        Invoke("CarWash_Shop1", 1);
    }
    /// <summary>
    /// Shows Loading first, then pauses BW's Animator; the two queued steps follow with zero delay.
    /// </summary>
    void CarWash_Shop1()
    {
        Loading.SetActive(true);
        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;

        BW.GetComponent<Animator>().enabled = false;

        Invoke("CarWash_Shop2", 0);
       
        Invoke("CarWash_Shop3", 0);
    }
    /// <summary>
    /// Enables BW's Animator again.
    /// </summary>
    void CarWash_Shop3()
    {
       
        BW.GetComponent<Animator>().enabled = true;
    }
    
    /// <summary>
    /// Hides BW, Loading and Levels, starts GameMusic[4], and shows the car wash car and Tasks[4].
    /// </summary>
    void CarWash_Shop2()
    {
      
        BW.SetActive(false);
        Loading.SetActive(false);
        GameMusic[4].SetActive(true);
        Levels.SetActive(false);
        Wash_Shop_Car.SetActive(true);
        Tasks[4].SetActive(true);
    }

    /// <summary>
    /// Denting picked. The Stars, GlowDirect and BlackPannel arrays use slot 4 and C_L5 is
    /// written, while CarArrows2 uses index 3. The later steps use Tasks[3] and GameMusic[3].
    /// </summary>
    public void CarDenting_Shop()
    {
        TyreShopClip1_Script.Check_Skip = true;
        ElectricianAnimClip.Check_Skip = true;
        ChassisRepairAnimClip.Check_Skip = true;
        DentingClip_Script.Check_Skip = true;
        CarWashClipAnim.Check_Skip = true;
        CarPaintClip_Script.Check_Skip = true;
        CarFuelClip8.Check_Skip = true;

        CarAssemble_Key.SetActive(false);
        //******** ANALYTICS PURPOSE **************
        string eventName = "Denting";
        var p = new Dictionary<string, object>
        {
            {"CarDentingShopStart", "Start" }
        };
        Analytics.CustomEvent(eventName, p);
        //**************************************************
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        BackKey = false;

        // Skipped after a highlight pass has cleared starCheck.
        if (starCheck)
        {
            Stars[0].SetActive(false);
            Stars[1].SetActive(false);
            Stars[2].SetActive(false);
            Stars[3].SetActive(false);
            Stars[4].SetActive(true);
            Stars[5].SetActive(false);
            Stars[6].SetActive(false);
        }

        GlowDirect[0].SetActive(false);
        GlowDirect[1].SetActive(false);
        GlowDirect[2].SetActive(false);
        GlowDirect[3].SetActive(false);
        GlowDirect[4].SetActive(true);
        GlowDirect[5].SetActive(false);
        GlowDirect[6].SetActive(false);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 1);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        BlackPannel.SetActive(true);
        BlackPannel_Show[0].SetActive(false);
        BlackPannel_Show[1].SetActive(false);
        BlackPannel_Show[2].SetActive(false);
        BlackPannel_Show[3].SetActive(false);
        BlackPannel_Show[4].SetActive(true);
        BlackPannel_Show[5].SetActive(false);
        BlackPannel_Show[6].SetActive(false);

        BlackPannel_Show2[0].SetActive(true);
        BlackPannel_Show2[1].SetActive(true);
        BlackPannel_Show2[2].SetActive(true);
        BlackPannel_Show2[3].SetActive(true);
        BlackPannel_Show2[4].SetActive(false);
        BlackPannel_Show2[5].SetActive(true);
        BlackPannel_Show2[6].SetActive(true);

        TrafficCar1.SetActive(false);
        TrafficCar2.SetActive(false);

        // Car_5Tasks is the denting component, paired with C_L5.
        Car1_Tasks.GetComponent<Car_5Tasks>().enabled = true;
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        B_Home.SetActive(false);
        Home_BG.SetActive(false);

        CarArrows[0].SetActive(false);
        CarArrows[1].SetActive(false);
        CarArrows[2].SetActive(false);
        CarArrows[3].SetActive(false);
        CarArrows[4].SetActive(false);
        CarArrows[5].SetActive(false);
        CarArrows[6].SetActive(false);

        CarArrows2[0].GetComponent<Animator>().enabled = false;
        CarArrows2[1].GetComponent<Animator>().enabled = false;
        CarArrows2[2].GetComponent<Animator>().enabled = false;
        CarArrows2[3].GetComponent<Animator>().enabled = true;
        CarArrows2[4].GetComponent<Animator>().enabled = false;
        CarArrows2[5].GetComponent<Animator>().enabled = false;
        CarArrows2[6].GetComponent<Animator>().enabled = false;

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;
        // CarDentingShop is invoked only from Update's StartAnim5 branch, four seconds after CW1
        // starts.
        Tasks_Clip[4].SetActive(true);
    }
    /// <summary>
    /// First denting transition step, reached through StartAnim5.
    /// </summary>
    void CarDentingShop()
    {
        BW.SetActive(true);
        Invoke("CarDenting_Shop1", 1);
    }
    /// <summary>
    /// Pauses BW's Animator, shows Loading and queues the swap and the animator restore.
    /// </summary>
    void CarDenting_Shop1()
    {
        BW.GetComponent<Animator>().enabled = false;
        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;

        Loading.SetActive(true);
        Invoke("CarDenting_Shop2", 0);
       
        Invoke("CarDenting_Shop3", 0);
    }
    /// <summary>
    /// Enables BW's Animator again.
    /// </summary>
    void CarDenting_Shop3()
    {
       
        BW.GetComponent<Animator>().enabled = true;
    }
   
    /// <summary>
    /// Hides Loading, BW and Levels, starts GameMusic[3], and shows the denting car and Tasks[3].
    /// </summary>
    void CarDenting_Shop2()
    {
        
        Loading.SetActive(false);
        GameMusic[3].SetActive(true);
        BW.SetActive(false);
        Levels.SetActive(false);
        Denting_Shop_Car.SetActive(true);
        Tasks[3].SetActive(true);
    }

    /// <summary>
    /// Paint picked, slot 5.
    /// </summary>
    public void CarPaint_Shop()
    {
        TyreShopClip1_Script.Check_Skip = true;
        ElectricianAnimClip.Check_Skip = true;
        ChassisRepairAnimClip.Check_Skip = true;
        DentingClip_Script.Check_Skip = true;
        CarWashClipAnim.Check_Skip = true;
        CarPaintClip_Script.Check_Skip = true;
        CarFuelClip8.Check_Skip = true;

        CarAssemble_Key.SetActive(false);
        //******** ANALYTICS PURPOSE **************
        string eventName = "Paint";
        var p = new Dictionary<string, object>
        {
            {"CarPaintShopStart", "Start" }
        };
        Analytics.CustomEvent(eventName, p);
        //**************************************************
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        BackKey = false;

        // Skipped after a highlight pass has cleared starCheck.
        if (starCheck)
        {
            Stars[0].SetActive(false);
            Stars[1].SetActive(false);
            Stars[2].SetActive(false);
            Stars[3].SetActive(false);
            Stars[4].SetActive(false);
            Stars[5].SetActive(true);
            Stars[6].SetActive(false);
        }

        GlowDirect[0].SetActive(false);
        GlowDirect[1].SetActive(false);
        GlowDirect[2].SetActive(false);
        GlowDirect[3].SetActive(false);
        GlowDirect[4].SetActive(false);
        GlowDirect[5].SetActive(true);
        GlowDirect[6].SetActive(false);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 1);
        PlayerPrefs.SetInt("C_L7", 0);

        BlackPannel.SetActive(true);
        BlackPannel_Show[0].SetActive(false);
        BlackPannel_Show[1].SetActive(false);
        BlackPannel_Show[2].SetActive(false);
        BlackPannel_Show[3].SetActive(false);
        BlackPannel_Show[4].SetActive(false);
        BlackPannel_Show[5].SetActive(true);
        BlackPannel_Show[6].SetActive(false);

        BlackPannel_Show2[0].SetActive(true);
        BlackPannel_Show2[1].SetActive(true);
        BlackPannel_Show2[2].SetActive(true);
        BlackPannel_Show2[3].SetActive(true);
        BlackPannel_Show2[4].SetActive(true);
        BlackPannel_Show2[5].SetActive(false);
        BlackPannel_Show2[6].SetActive(true);

        TrafficCar1.SetActive(false);
        TrafficCar2.SetActive(false);

        // Car_6Tasks is the paint component, paired with C_L6.
        Car1_Tasks.GetComponent<Car_6Tasks>().enabled = true;
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        B_Home.SetActive(false);
        Home_BG.SetActive(false);

        CarArrows[0].SetActive(false);
        CarArrows[1].SetActive(false);
        CarArrows[2].SetActive(false);
        CarArrows[3].SetActive(false);
        CarArrows[4].SetActive(false);
        CarArrows[5].SetActive(false);
        CarArrows[6].SetActive(false);

        CarArrows2[0].GetComponent<Animator>().enabled = false;
        CarArrows2[1].GetComponent<Animator>().enabled = false;
        CarArrows2[2].GetComponent<Animator>().enabled = false;
        CarArrows2[3].GetComponent<Animator>().enabled = false;
        CarArrows2[4].GetComponent<Animator>().enabled = false;
        CarArrows2[5].GetComponent<Animator>().enabled = true;
        CarArrows2[6].GetComponent<Animator>().enabled = false;

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;

        // Update's StartAnim6 branch plays PS and waits eight seconds before invoking
        // CarPaintShop.
        Tasks_Clip[5].SetActive(true);
    }
    /// <summary>
    /// First paint transition step. BW is activated, and the swap follows one second later.
    /// </summary>
    void CarPaintShop()
    {
        BW.SetActive(true);
        Invoke("CarPaint_Shop1", 1);
    }
    /// <summary>
    /// Shows Loading, pauses BW's Animator and queues the two final steps with zero delay.
    /// </summary>
    void CarPaint_Shop1()
    {
        Loading.SetActive(true);
        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;
        BW.GetComponent<Animator>().enabled = false;

        Invoke("CarPaint_Shop2", 0);
        
        Invoke("CarPaint_Shop3", 0);
    }
    /// <summary>
    /// Enables BW's Animator again.
    /// </summary>
    void CarPaint_Shop3()
    {
        
        BW.GetComponent<Animator>().enabled = true;
    }
    
    /// <summary>
    /// Hides Loading, BW and Levels, starts GameMusic[5], and shows the paint car and Tasks[5].
    /// </summary>
    void CarPaint_Shop2()
    {
      
        Loading.SetActive(false);
        GameMusic[5].SetActive(true);
        BW.SetActive(false);
        Levels.SetActive(false);
        Paint_Shop_Car.SetActive(true);
        Tasks[5].SetActive(true);
    }

    /// <summary>
    /// Fuel picked, slot 6.
    /// </summary>
    public void CarFuel_Shop()
    {
        TyreShopClip1_Script.Check_Skip = true;
        ElectricianAnimClip.Check_Skip = true;
        ChassisRepairAnimClip.Check_Skip = true;
        DentingClip_Script.Check_Skip = true;
        CarWashClipAnim.Check_Skip = true;
        CarPaintClip_Script.Check_Skip = true;
        CarFuelClip8.Check_Skip = true;

        CarAssemble_Key.SetActive(false);
        //******** ANALYTICS PURPOSE **************
        string eventName = "Fuel";
        var p = new Dictionary<string, object>
        {
            {"CarFuelShopStart", "Start" }
        };
        Analytics.CustomEvent(eventName, p);
        //**************************************************
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        BackKey = false;

        // Skipped after a highlight pass has cleared starCheck.
        if (starCheck)
        {
            Stars[0].SetActive(false);
            Stars[1].SetActive(false);
            Stars[2].SetActive(false);
            Stars[3].SetActive(false);
            Stars[4].SetActive(false);
            Stars[5].SetActive(false);
            Stars[6].SetActive(true);
        }

        GlowDirect[0].SetActive(false);
        GlowDirect[1].SetActive(false);
        GlowDirect[2].SetActive(false);
        GlowDirect[3].SetActive(false);
        GlowDirect[4].SetActive(false);
        GlowDirect[5].SetActive(false);
        GlowDirect[6].SetActive(true);

        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 1);

        BlackPannel.SetActive(true);
        BlackPannel_Show[0].SetActive(false);
        BlackPannel_Show[1].SetActive(false);
        BlackPannel_Show[2].SetActive(false);
        BlackPannel_Show[3].SetActive(false);
        BlackPannel_Show[4].SetActive(false);
        BlackPannel_Show[5].SetActive(false);
        BlackPannel_Show[6].SetActive(true);

        BlackPannel_Show2[0].SetActive(true);
        BlackPannel_Show2[1].SetActive(true);
        BlackPannel_Show2[2].SetActive(true);
        BlackPannel_Show2[3].SetActive(true);
        BlackPannel_Show2[4].SetActive(true);
        BlackPannel_Show2[5].SetActive(true);
        BlackPannel_Show2[6].SetActive(false);

        TrafficCar1.SetActive(false);
        TrafficCar2.SetActive(false);

        // Car7Tasks is the fuel component, paired with C_L7.
        Car1_Tasks.GetComponent<Car7Tasks>().enabled = true;
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        B_Home.SetActive(false);
        Home_BG.SetActive(false);

        CarArrows[0].SetActive(false);
        CarArrows[1].SetActive(false);
        CarArrows[2].SetActive(false);
        CarArrows[3].SetActive(false);
        CarArrows[4].SetActive(false);
        CarArrows[5].SetActive(false);
        CarArrows[6].SetActive(false);

        CarArrows2[0].GetComponent<Animator>().enabled = false;
        CarArrows2[1].GetComponent<Animator>().enabled = false;
        CarArrows2[2].GetComponent<Animator>().enabled = false;
        CarArrows2[3].GetComponent<Animator>().enabled = false;
        CarArrows2[4].GetComponent<Animator>().enabled = false;
        CarArrows2[5].GetComponent<Animator>().enabled = false;
        CarArrows2[6].GetComponent<Animator>().enabled = true;

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;
        // Update's StartAnim7 branch also plays PS and waits four seconds before invoking
        // CarFuelShop.
        Tasks_Clip[6].SetActive(true);
    }
    /// <summary>
    /// The fuel music starts here, one second before the swap, so CarFuel_Shop2 does not touch
    /// GameMusic.
    /// </summary>
    void CarFuelShop()
    {
        GameMusic[6].SetActive(true);
        BW.SetActive(true);
        Invoke("CarFuel_Shop1", 1);
    }
    /// <summary>
    /// Shows Loading, pauses BW's Animator and queues the swap and the animator restore.
    /// </summary>
    void CarFuel_Shop1()
    {
       Loading.SetActive(true);
       BW.GetComponent<Animator>().enabled = false;

        PlayerPrefs.SetInt("Splash", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Levels", 0);
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;
        Invoke("CarFuel_Shop2", 0);
        
        Invoke("CarFuel_Shop3", 0);
    }

    /// <summary>
    /// Reached twice per transition: once from CarFuel_Shop1 with zero delay and again one second
    /// after CarFuel_Shop2. Each run only enables BW's Animator.
    /// </summary>
    void CarFuel_Shop3()
    {
        BW.GetComponent<Animator>().enabled = true;
    }

    /// <summary>
    /// Hides Loading, BW and Levels, and shows the fuel car and Tasks[6]. It then schedules
    /// CarFuel_Shop3 once more after one second.
    /// </summary>
    void CarFuel_Shop2()
    {
        Loading.SetActive(false);
        BW.SetActive(false);
        Levels.SetActive(false);
        Fuel_Shop_Car.SetActive(true);
        Tasks[6].SetActive(true);
        Invoke("CarFuel_Shop3", 1);
    }

    /// <summary>
    /// Home button path. It logs the event, raises CheckMainMenuLoad.Tab_2_Continue, shows Loading
    /// and defers B1 by 0.1 s so Loading is drawn first. Lowering BackKey stops Escape in Update
    /// from queueing a second B1. It then passes chaping to CallAndroidUtil's CallAndroid.
    /// </summary>
    public void Home()
    {
       
		Analytics.CustomEvent("LevelSelection_MainMenu", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
       
        CheckMainMenuLoad.Tab_2_Continue = true;
		Loading.SetActive (true);
        // Time is restored before the Invoke because Invoke counts scaled time; with timeScale at
        // 0, B1 would never run.
        Time.timeScale = 1;
        Invoke("B1", 0.1f);
        BackKey = false;

        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Shared exit to the MainMenu scene, reached from Home and from Escape in Update. It clears
    /// the C_L keys and runs the static reset, but unlike MainMenu it leaves the L keys as they
    /// are. The next visit to this screen therefore still lights the station that followed the last
    /// completion.
    /// </summary>
    void B1()
    {
        Time.timeScale = 1;
        PlayerPrefs.SetInt("C_L1", 0);
        PlayerPrefs.SetInt("C_L2", 0);
        PlayerPrefs.SetInt("C_L3", 0);
        PlayerPrefs.SetInt("C_L4", 0);
        PlayerPrefs.SetInt("C_L5", 0);
        PlayerPrefs.SetInt("C_L6", 0);
        PlayerPrefs.SetInt("C_L7", 0);

        CarTyreTimerR.timestop = false;
        CarTyreTimerR.TyreR_Air = false;
        CarTyreTimerR.Seconds = 0;

        CarTyreTimerL.timestop = false;
        CarTyreTimerL.TyreL_Air = false;
        CarTyreTimerL.Seconds = 0;

        CarInflatorTransform.TyreR_Air_Check = false;
        CarInflatorTransform.TyreL_Air_Check = false;
        CarInflatorTransform.InflatorOFF = false;

        Drag_TransformElectricWires.dragging = false;
        Drag_TransformElectricWires2.dragging = false;
        Drag_TransformElectricWires3.dragging = false;

        Screw1End.Active = true;
        Screw2End.Active = true;
        Screw3End.Active = true;
        Screw4End.Active = true;

        DragTransform2.dragging = false;
        DragTransform2.checkPos = false;
        DragTransform2.CheckWaterFlush = false;

        DragTransform3.dragging = false;
        DragTransform3.checkPos = false;
        DragTransform3.CheckWaterSponge = false;

        DragTransform5.dragging = false;
        DragTransform5.checkPos = false;

        Paint_PlayerPrefs.Paint_Check = false;
        RimsPlayerPrefs.Rims_Check = false;
        StickersPlayerPrefs.Stickers_Check = false;
        GlassPlayerprefs.Glass_Check = false;
        SpoilersPlayerprefs.Spoiler_Check = false;

        S_TowerPlayerPrefs.TowelCheck = false;
        S_WeldPlayerPrefs.WeldCheck = false;
        S_BrushPlayerPrefs.Brushs = false;
        S_HammerPlayerPrefs.HammerCheck = false;

        Flush_PlayerPrefs.FlushCheck = false;
        Sponge_PlayerPrefs.SpongeCheck = false;
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = false;
        Dryer_PlayerPrefs.DryerCheck = false;
        Towel_PlayerPrefs.TowelCheck = false;

        SprayPlayerPref.SprayCheck = false;
        WrenchPlayerPref.WrenchCheck = false;
        WeldingPlayerpref.WeldingCheck = false;
        HammerPlayerpref.HammerCheck = false;
        BrushPlayerpref.BrushCheck = false;

        MannualScrewPlayerPref.MannualScrewCheck = false;
        Bulb_PlayerPref1.BulbCheck = false;
        Bulb_PlayerPref2.BulbCheck = false;
        ScrewPlayerPref.ScrewCheck = false;

        PlayerPrefsInflator.InflatorCheck = false;
        PlayerPrefsInflator.InflatorCheck = false;

        Paint_TriggerEnter.Check_Paint = false;
        Paint_TriggerEnter2.Check_Paint = false;
        Paint_TriggerEnter3.Check_Paint = false;

        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = false;
        ScrewTransform.CheckPos_Screw0 = false;
        ScrewTransform.CheckPos_Screw1 = false;
        ScrewTransform.CheckPos_Screw2 = false;
        ScrewTransform.CheckPos_Screw3 = false;
        ScrewTransform.CheckPos_Screw4 = false;
        ScrewTransform.CheckPos_Screw5 = false;
        ScrewTransform.CheckPos_Screw6 = false;

        SprayTransform.CheckPos_Spray0 = false;
        SprayTransform.CheckPos_Spray1 = false;
        SprayTransform.CheckPos_Spray2 = false;
        SprayTransform.CheckPos_Spray3 = false;

        WrenchTransform.CheckPos_Wrench0 = false;
        WrenchTransform.CheckPos_Wrench1 = false;
        WrenchTransform.CheckPos_Wrench2 = false;
        WrenchTransform.CheckPos_Wrench3 = false;

        WeldTransform.CheckPos_Weld0 = false;
        WeldTransform.CheckPos_Weld1 = false;
        WeldTransform.CheckPos_Weld2 = false;

        RustTransform.CheckPos_Rust0 = false;
        RustTransform.CheckPos_Rust1 = false;
        RustTransform.CheckPos_Rust2 = false;

        BrushTransform.CheckPos_Brush0 = false;
        BrushTransform.CheckPos_Brush1 = false;
        BrushTransform.CheckPos_Brush2 = false;

        ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
        ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;

        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;

        HammerTransform.CheckPos_Hammer0 = false;
        HammerTransform.CheckPos_Hammer1 = false;
        HammerTransform.CheckPos_Hammer2 = false;
       
        BrushTransform2.CheckPos_Brush0 = false;
        BrushTransform2.CheckPos_Brush1 = false;
        BrushTransform2.CheckPos_Brush2 = false;
        // Raised here as well because the Escape path reaches B1 without passing through Home.
        CheckMainMenuLoad.Tab_2_Continue = true;

        // The load is asynchronous. LevelSelection is deactivated right after the load is issued,
        // so its map is hidden while the new scene loads.
        Application.LoadLevelAsync("MainMenu");
        LevelSelection.SetActive(false);
    }
	 
    /// <summary>
    /// Opens the electrician's locked popup: plays the click, disables scrolling behind it and
    /// shows Electrician_Pannel.
    /// </summary>
    public void Electrician_locked()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

				LevelSelection.GetComponent<ScrollRect> ().enabled = false;
				Electrician_Pannel.SetActive (true);

        Debug.Log("!!!!!!-------����-------!!!!!!");
        // Every popup handler ends by passing the same fixed string to CallAndroidUtil's
        // CallAndroid and ignores any result.
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }
    /// <summary>
    /// Switches the popup to its confirm state. It hides the first glow panel and
    /// Electrician_Pannel2 and shows C_Electrician_Pannel. The purchase itself happens in
    /// Electrician_Purchased_Yes.
    /// </summary>
    public void Electrician_Unlocked()
    {
        Electrician_Glow_Pannel1.SetActive(false);
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        Electrician_Pannel2.SetActive(false);
        C_Electrician_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Closes the popup without buying. It plays PopupClose and restores the panels 0.6 s later in
    /// Electrician_Cross1, so the animation plays before the objects are switched off.
    /// </summary>
    public void Electrician_Cross()
    {
        Electrician_Glow_Pannel1.SetActive(false);
        Electrician_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

        Invoke("Electrician_Cross1", 0.6f);

    }

    /// <summary>
    /// Buys the electrician with Diamond. Example: a stored balance of 150 against a Level2 of 100
    /// writes 50, raises Check_Level_Unlocked and stores Electrician_B_Locked as 1, so the next
    /// Update hides Electrician_L. A balance of 80 leaves Diamond unchanged and shows
    /// NotEnoughCredit. Both branches hide the second glow panel, play PopupClose and schedule
    /// Electrician_Cross1.
    /// </summary>
    public void Electrician_Purchased_Yes()
    {
       

        // A missing Diamond key reads as 0, so without a stored balance only a price of 0 or less
        // passes.
        if (PlayerPrefs.GetInt("Diamond") >= Level2)
        {
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= Level2;
            PlayerPrefs.SetInt("Diamond", Diamond);

            Invoke("Electrician_Cross1", 0.6f);
            // Raising the flag is what makes Update re-read the lock keys; writing the key alone
            // would hide the overlay only after the next scene load.
            Check_Level_Unlocked = true;
            PlayerPrefs.SetInt("Electrician_B_Locked", 1);
            Electrician_Glow_Pannel2.SetActive(false);
            C_Electrician_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent("Electician_Shop_Unlocked", new Dictionary<string, object>{});
        }
        else
        {
            Invoke("Electrician_Cross1", 0.6f);
            Electrician_Glow_Pannel2.SetActive(false);
            C_Electrician_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
            NotEnoughCredit.SetActive(true);
        }

        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Declines the confirm panel. It hides the second glow panel, plays PopupClose and restores
    /// the layout 0.6 s later.
    /// </summary>
    public void Electrician_Purchased_No()
    {
        Electrician_Glow_Pannel2.SetActive(false);
        C_Electrician_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("Electrician_Cross1", 0.6f);
    }
    /// <summary>
    /// Restores the resting layout: both glow panels and Pannel2 on, the confirm panel off,
    /// scrolling enabled and the whole popup hidden. Cross, Purchased_Yes and Purchased_No all call
    /// it after 0.6 s.
    /// </summary>
    void Electrician_Cross1()
    {
        Electrician_Glow_Pannel1.SetActive(true);
        Electrician_Glow_Pannel2.SetActive(true);
        C_Electrician_Pannel.SetActive(false);
        Electrician_Pannel2.SetActive(true);
        LevelSelection.GetComponent<ScrollRect>().enabled = true;
        Electrician_Pannel.SetActive(false);
    }

	 /// <summary>
	 /// Same locked-popup flow as the electrician, for the chassis: scrolling is disabled and
	 /// Chassis_Pannel is shown.
	 /// </summary>
	 public void Chassis_locked()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

				LevelSelection.GetComponent<ScrollRect>().enabled = false;
				Chassis_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    /// <summary>
    /// Switches the chassis popup to its confirm panel, hiding the first glow panel and
    /// Chassis_Pannel2.
    /// </summary>
    public void Chassis_Unlocked()
    {
        Chassis_Glow_Pannel1.SetActive(false);
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        Chassis_Pannel2.SetActive(false);
        C_Chassis_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Cancels the chassis popup. PopupClose plays on Chassis_PannelAnim, and Chassis_Cross1
    /// restores the layout after 0.6 s.
    /// </summary>
    public void Chassis_Cross()
    {
        Chassis_Glow_Pannel1.SetActive(false);
        Chassis_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("Chassis_Cross1", 0.6f);

    }

    /// <summary>
    /// Chassis purchase at price Level3. For instance, a balance of 300 against 250 stores 50 and
    /// writes ChassisRepair_B_Locked as 1, while a balance of 200 is refused and NotEnoughCredit
    /// appears. Both outcomes close the confirm panel and schedule Chassis_Cross1.
    /// </summary>
    public void Chassis_Purchased_Yes()
    {
        

        if (PlayerPrefs.GetInt("Diamond") >= Level3)
        {
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= Level3;
            PlayerPrefs.SetInt("Diamond", Diamond);
            Invoke("Chassis_Cross1", 0.6f);
            Check_Level_Unlocked = true;
            PlayerPrefs.SetInt("ChassisRepair_B_Locked", 1);
            Chassis_Glow_Pannel2.SetActive(false);
            C_Chassis_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent("ChassisRepair_Shop_Unlocked", new Dictionary<string, object>{});
        }
        else
        {
            Invoke("Chassis_Cross1", 0.6f);
            Chassis_Glow_Pannel2.SetActive(false);
            C_Chassis_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
            NotEnoughCredit.SetActive(true);
        }

        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Declines the chassis purchase and restores the layout after 0.6 s.
    /// </summary>
    public void Chassis_Purchased_No()
    {
        Chassis_Glow_Pannel2.SetActive(false);
        C_Chassis_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("Chassis_Cross1", 0.6f);
    }
    /// <summary>
    /// Restores the chassis popup objects, re-enables scrolling and hides Chassis_Pannel.
    /// </summary>
    void Chassis_Cross1()
    {
        Chassis_Glow_Pannel1.SetActive(true);
        Chassis_Glow_Pannel2.SetActive(true);
        C_Chassis_Pannel.SetActive(false);
        Chassis_Pannel2.SetActive(true);
        LevelSelection.GetComponent<ScrollRect>().enabled = true;
        Chassis_Pannel.SetActive(false);
    }

	 /// <summary>
	 /// Opens the car wash locked popup and disables scrolling behind it.
	 /// </summary>
	 public void CarWash_locked()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

				LevelSelection.GetComponent<ScrollRect>().enabled = false;
				CarWash_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    /// <summary>
    /// Switches the car wash popup to its confirm panel.
    /// </summary>
    public void CarWash_Unlocked()
    {
        CarWash_Glow_Pannel1.SetActive(false);
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        CarWash_Pannel2.SetActive(false);
        C_CarWash_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Cancels the car wash popup; CarWash_Cross1 restores it after PopupClose has had 0.6 s.
    /// </summary>
    public void CarWash_Cross()
    {
        CarWash_Glow_Pannel1.SetActive(false);
        CarWash_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("CarWash_Cross1", 0.6f);

    }

    /// <summary>
    /// Car wash purchase at price Level4. A balance exactly equal to the price passes the &gt;=
    /// test and leaves 0; one diamond short is refused. On success, CarWash_B_Locked is written as
    /// 1 and the lock pass is armed.
    /// </summary>
    public void CarWash_Purchased_Yes()
    {
        

        if (PlayerPrefs.GetInt("Diamond") >= Level4)
        {
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= Level4;
            PlayerPrefs.SetInt("Diamond", Diamond);
            Invoke("CarWash_Cross1", 0.6f);
            Check_Level_Unlocked = true;
            PlayerPrefs.SetInt("CarWash_B_Locked", 1);
            CarWash_Glow_Pannel2.SetActive(false);
            C_CarWash_PannelAnim.GetComponent<Animation>().Play("PopupClose");
		Analytics.CustomEvent("CarWash_Shop_Unlocked", new Dictionary<string, object>{});
        }
        else
        {
            Invoke("CarWash_Cross1", 0.6f);
            CarWash_Glow_Pannel2.SetActive(false);
            C_CarWash_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
            NotEnoughCredit.SetActive(true);
        }

        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Declines the car wash purchase and restores the layout after 0.6 s.
    /// </summary>
    public void CarWash_Purchased_No()
    {
        CarWash_Glow_Pannel2.SetActive(false);
        C_CarWash_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("CarWash_Cross1", 0.6f);
    }
    /// <summary>
    /// Restores the car wash popup objects and scrolling, then hides CarWash_Pannel.
    /// </summary>
    void CarWash_Cross1()
    {
        CarWash_Glow_Pannel1.SetActive(true);
        CarWash_Glow_Pannel2.SetActive(true);
        C_CarWash_Pannel.SetActive(false);
        CarWash_Pannel2.SetActive(true);
        LevelSelection.GetComponent<ScrollRect>().enabled = true;
        CarWash_Pannel.SetActive(false);
    }

	 /// <summary>
	 /// Opens the denting locked popup and disables scrolling behind it.
	 /// </summary>
	 public void DentingShop_locked()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

				LevelSelection.GetComponent<ScrollRect>().enabled = false;
				DentingShop_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    /// <summary>
    /// Switches the denting popup to its confirm panel.
    /// </summary>
    public void DentingShop_Unlocked()
    {
        DentingShop_Glow_Pannel1.SetActive(false);
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        DentingShop_Pannel2.SetActive(false);
        C_DentingShop_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Cancels the denting popup; DentingShop_Cross1 restores it after 0.6 s.
    /// </summary>
    public void DentingShop_Cross()
    {
        DentingShop_Glow_Pannel1.SetActive(false);
        DentingShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("DentingShop_Cross1", 0.6f);

    }

    /// <summary>
    /// Denting purchase at price Level5. Here the unlock flag and key are written before Cross1 is
    /// scheduled; the order does not matter because the Invoke only runs later. A refused purchase
    /// leaves Diamond unchanged and shows NotEnoughCredit.
    /// </summary>
    public void DentingShop_Purchased_Yes()
    {
       

        if (PlayerPrefs.GetInt("Diamond") >= Level5)
        {
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= Level5;
            PlayerPrefs.SetInt("Diamond", Diamond);
            Check_Level_Unlocked = true;
            PlayerPrefs.SetInt("DentingShop_B_Locked", 1);
            Invoke("DentingShop_Cross1", 0.6f);
            DentingShop_Glow_Pannel2.SetActive(false);
            C_DentingShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent("Denting_Shop_Unlocked", new Dictionary<string, object>{});
        }
        else
        {
            Invoke("DentingShop_Cross1", 0.6f);
            DentingShop_Glow_Pannel2.SetActive(false);
            C_DentingShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
            NotEnoughCredit.SetActive(true);
        }

        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Declines the denting purchase and restores the layout after 0.6 s.
    /// </summary>
    public void DentingShop_Purchased_No()
    {
        DentingShop_Glow_Pannel2.SetActive(false);
        C_DentingShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("DentingShop_Cross1", 0.6f);
    }
    /// <summary>
    /// Restores the denting popup objects and scrolling, then hides DentingShop_Pannel.
    /// </summary>
    void DentingShop_Cross1()
    {
        DentingShop_Glow_Pannel1.SetActive(true);
        DentingShop_Glow_Pannel2.SetActive(true);
        C_DentingShop_Pannel.SetActive(false);
        DentingShop_Pannel2.SetActive(true);
        LevelSelection.GetComponent<ScrollRect>().enabled = true;
        DentingShop_Pannel.SetActive(false);
    }

	 /// <summary>
	 /// Opens the paint locked popup and disables scrolling behind it.
	 /// </summary>
	 public void PaintShop_locked()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

				LevelSelection.GetComponent<ScrollRect>().enabled = false;
				PaintShop_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    /// <summary>
    /// Switches the paint popup to its confirm panel.
    /// </summary>
    public void PaintShop_Unlocked()
    {
        PaintShop_Glow_Pannel1.SetActive(false);
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        PaintShop_Pannel2.SetActive(false);
        C_PaintShop_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Cancels the paint popup; PaintShop_Cross1 restores it after 0.6 s.
    /// </summary>
    public void PaintShop_Cross()
    {
        PaintShop_Glow_Pannel1.SetActive(false);
        PaintShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("PaintShop_Cross1", 0.6f);

    }

    /// <summary>
    /// Paint purchase at price Level6. On success, the balance is reduced and written back, and
    /// PaintShop_B_Locked is stored as 1. Otherwise NotEnoughCredit is shown and nothing is
    /// deducted.
    /// </summary>
    public void PaintShop_Purchased_Yes()
    {
       

        if (PlayerPrefs.GetInt("Diamond") >= Level6)
        {
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= Level6;
            PlayerPrefs.SetInt("Diamond", Diamond);
            Invoke("PaintShop_Cross1", 0.6f);
            Check_Level_Unlocked = true;
            PlayerPrefs.SetInt("PaintShop_B_Locked", 1);
            PaintShop_Glow_Pannel2.SetActive(false);
            C_PaintShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent ("Paint_Shop_Unlocked", new Dictionary<string, object> { });
        }
        else
        {
            Invoke("PaintShop_Cross1", 0.6f);
            PaintShop_Glow_Pannel2.SetActive(false);
            C_PaintShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
            NotEnoughCredit.SetActive(true);
		}


        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Declines the paint purchase and restores the layout after 0.6 s.
    /// </summary>
    public void PaintShop_Purchased_No()
    {
        PaintShop_Glow_Pannel2.SetActive(false);
        C_PaintShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("PaintShop_Cross1", 0.6f);
    }
    /// <summary>
    /// Restores the paint popup objects and scrolling, then hides PaintShop_Pannel.
    /// </summary>
    void PaintShop_Cross1()
    {
        PaintShop_Glow_Pannel1.SetActive(true);
        PaintShop_Glow_Pannel2.SetActive(true);
        C_PaintShop_Pannel.SetActive(false);
        PaintShop_Pannel2.SetActive(true);
        LevelSelection.GetComponent<ScrollRect>().enabled = true;
        PaintShop_Pannel.SetActive(false);

    }

	 /// <summary>
	 /// Opens the fuel locked popup and disables scrolling behind it.
	 /// </summary>
	 public void FuelShop_locked()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }

				LevelSelection.GetComponent<ScrollRect>().enabled = false;
				FuelShop_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    /// <summary>
    /// Switches the fuel popup to its confirm panel.
    /// </summary>
    public void FuelShop_Unlocked()
    {
        FuelShop_Glow_Pannel1.SetActive(false);
        LevelSelection.GetComponent<ScrollRect>().enabled = false;
        FuelShop_Pannel2.SetActive(false);
        C_FuelShop_Pannel.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Cancels the fuel popup; FuelShop_Cross1 restores it after 0.6 s.
    /// </summary>
    public void FuelShop_Cross()
    {
        FuelShop_Glow_Pannel1.SetActive(false);
        FuelShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("FuelShop_Cross1", 0.6f);

    }

    /// <summary>
    /// Fuel purchase at price Level7, the last lockable station. On success, FuelShop_B_Locked is
    /// stored as 1 and the lock pass hides FuelShop_L on the next frame.
    /// </summary>
    public void FuelShop_Purchased_Yes()
    {
       

        if (PlayerPrefs.GetInt("Diamond") >= Level7)
        {
            int Diamond = PlayerPrefs.GetInt("Diamond");
            Diamond -= Level7;
            PlayerPrefs.SetInt("Diamond", Diamond);
            Invoke("FuelShop_Cross1", 0.6f);
            Check_Level_Unlocked = true;
            PlayerPrefs.SetInt("FuelShop_B_Locked", 1);
            FuelShop_Glow_Pannel2.SetActive(false);
            C_FuelShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent("Fuel_Shop_Unlocked", new Dictionary<string, object>{});
        }
        else
        {
            Invoke("FuelShop_Cross1", 0.6f);
            FuelShop_Glow_Pannel2.SetActive(false);
            C_FuelShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
            NotEnoughCredit.SetActive(true);
        }

        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Declines the fuel purchase and restores the layout after 0.6 s.
    /// </summary>
    public void FuelShop_Purchased_No()
    {
        FuelShop_Glow_Pannel2.SetActive(false);
        C_FuelShop_PannelAnim.GetComponent<Animation>().Play("PopupClose");
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("FuelShop_Cross1", 0.6f);
    }
    /// <summary>
    /// Restores the fuel popup objects and scrolling, then hides FuelShop_Pannel.
    /// </summary>
    void FuelShop_Cross1()
    {
        FuelShop_Glow_Pannel1.SetActive(true);
        FuelShop_Glow_Pannel2.SetActive(true);
        C_FuelShop_Pannel.SetActive(false);
        FuelShop_Pannel2.SetActive(true);
        LevelSelection.GetComponent<ScrollRect>().enabled = true;
        FuelShop_Pannel.SetActive(false);

    }

    /// <summary>
    /// Shows NotEnoughCredit outside the purchase flow and sends the same analytics event that the
    /// refused purchases send.
    /// </summary>
    public void NotEnoughCash()
    {
	
		Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
        NotEnoughCredit.SetActive(true);
        Debug.Log("!!!!!!-------����-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    // Update is called once per frame
    void Update()
    {
		// Escape is honoured only until a station is picked. B1 waits 0.1 s so Loading appears
		// first. BackKey is lowered with it, so a second press queues no second B1.
		if(BackKey)
		{
			if (Input.GetKeyDown(KeyCode.Escape)) {
                if (PlayerPrefs.GetInt("B") != 1)
                {
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                }
			Analytics.CustomEvent("Select_Level_BackKey", new Dictionary<string, object>{});
            Loading.SetActive(true);
            Invoke("B1", 0.1f);
            BackKey = false;
            
			}
		}

        //********** Level Unlocked.....

        if (Check_Level_Unlocked)
        {
            // Lock-overlay pass. A stored 1 under a _B_Locked key hides that station's overlay.
            // Any other value, including a missing key, leaves the overlay unchanged, so this pass
            // never re-locks a station.
            if (PlayerPrefs.GetInt("Electrician_B_Locked") == 1)
            {
                Electrician_L.SetActive(false);
            }

            if (PlayerPrefs.GetInt("ChassisRepair_B_Locked") == 1)
            {
                ChassisRepair_L.SetActive(false);
            }

            if (PlayerPrefs.GetInt("CarWash_B_Locked") == 1)
            {
                CarWash_L.SetActive(false);
            }

            if (PlayerPrefs.GetInt("DentingShop_B_Locked") == 1)
            {
                DentingShop_L.SetActive(false);
            }

            if (PlayerPrefs.GetInt("PaintShop_B_Locked") == 1)
            {
                PaintShop_L.SetActive(false);
            }

            if (PlayerPrefs.GetInt("FuelShop_B_Locked") == 1)
            {
                FuelShop_L.SetActive(false);
            }

            // Lowered after one pass so PlayerPrefs is not read every frame; Start, each
            // completion handler and each successful purchase raise it again.
            Check_Level_Unlocked = false;
        }

        // Intro triggers. Each branch shows its CarAnim entry, plays a map clip (except for the
        // tyre) and invokes the station's first transition step after a fixed delay. The delays
        // are: tyre 4 s, electrician 5 s, chassis 8 s, StartAnim4 to CarWashShop 7 s, StartAnim5
        // to CarDentingShop 4 s, paint 8 s and fuel 4 s.
        if (StartAnim1)
        {
            CarAnim[0].SetActive(true);
           
            Invoke("TyreShop", 4f);
            StartAnim1 = false;
        }
        if (StartAnim2)
        {
            CarAnim[1].SetActive(true);
            LevelSelectionPannel.GetComponent<Animation>().Play("ES1");
            Invoke("ElectricianShop", 5f);
            StartAnim2 = false;
        }
        if (StartAnim3)
        {
            CarAnim[2].SetActive(true);
            LevelSelectionPannel.GetComponent<Animation>().Play("CR1");
            Invoke("ChassisRepairShop", 8f);
            StartAnim3 = false;
        }
        // StartAnim4 shows CarAnim[3], plays DS1 and leads to the car wash; StartAnim5 shows
        // CarAnim[4], plays CW1 and leads to denting.
        if (StartAnim4)
        {
            CarAnim[3].SetActive(true);
            LevelSelectionPannel.GetComponent<Animation>().Play("DS1");
            Invoke("CarWashShop", 7f);
            StartAnim4 = false;
        }
        if (StartAnim5)
        {
            CarAnim[4].SetActive(true);
            LevelSelectionPannel.GetComponent<Animation>().Play("CW1");
            Invoke("CarDentingShop", 4f);
            StartAnim5 = false;
        }
        if (StartAnim6)
        {
            CarAnim[5].SetActive(true);
            LevelSelectionPannel.GetComponent<Animation>().Play("PS");
            Invoke("CarPaintShop", 8f);
            StartAnim6 = false;
        }
        if (StartAnim7)
        {
            CarAnim[6].SetActive(true);
            LevelSelectionPannel.GetComponent<Animation>().Play("PS");
            Invoke("CarFuelShop", 4f);
            StartAnim7 = false;
        }
        // First-frame highlight pass, driven by the L key that the last completion handler set to
        // 1. Each block sets the whole Glow and arrow arrays. If several keys held 1, the last
        // block in this order would decide; the completion handlers write exactly one.
        if (LevelGlow)
        {
            // L1, written after fuel. It lights the tyre glow with Glow2Anim[0] and Arrow[0],
            // shows Stars[0] at once, runs the slot-0 arrow Animators and freezes Glow[0] after 1
            // s.
            if (PlayerPrefs.GetInt("L1") == 1)
            {
                Invoke("Glow1", 1);
                Glow[0].SetActive(true);
                Glow[1].SetActive(false);
                Glow[2].SetActive(false);
                Glow[3].SetActive(false);
                Glow[4].SetActive(false);
                Glow[5].SetActive(false);
                Glow[6].SetActive(false);
               

                Glow2Anim[0].SetActive(true);
                Arrow[0].SetActive(true);

                Stars[0].SetActive(true);
                Stars[1].SetActive(false);
                Stars[2].SetActive(false);
                Stars[3].SetActive(false);
                Stars[4].SetActive(false);
                Stars[5].SetActive(false);
                Stars[6].SetActive(false);

                CarArrows[0].GetComponent<Animator>().enabled = true;
                CarArrows[1].GetComponent<Animator>().enabled = false;
                CarArrows[2].GetComponent<Animator>().enabled = false;
                CarArrows[3].GetComponent<Animator>().enabled = false;
                CarArrows[4].GetComponent<Animator>().enabled = false;
                CarArrows[5].GetComponent<Animator>().enabled = false;
                CarArrows[6].GetComponent<Animator>().enabled = false;

                CarArrows2[0].GetComponent<Animator>().enabled = true;
                CarArrows2[1].GetComponent<Animator>().enabled = false;
                CarArrows2[2].GetComponent<Animator>().enabled = false;
                CarArrows2[3].GetComponent<Animator>().enabled = false;
                CarArrows2[4].GetComponent<Animator>().enabled = false;
                CarArrows2[5].GetComponent<Animator>().enabled = false;
                CarArrows2[6].GetComponent<Animator>().enabled = false;
            }
            // L2, written after the tyre. It plays ES, shows Stars[1] through Star2 after 1 s,
            // freezes Glow[1] after 1.2 s, and clears starCheck so later picks leave Stars alone.
            if (PlayerPrefs.GetInt("L2") == 1 )
            {
                LevelSelectionPannel.GetComponent<Animation>().Play("ES");
                Invoke("Glow2", 1.2f);
                Invoke("Star2", 1f);
                starCheck = false;
                Glow[0].SetActive(false);
                Glow[1].SetActive(true);
                Glow[2].SetActive(false);
                Glow[3].SetActive(false);
                Glow[4].SetActive(false);
                Glow[5].SetActive(false);
                Glow[6].SetActive(false);
                Glow2Anim[0].SetActive(false);
                Arrow[0].SetActive(false);

                CarArrows[0].GetComponent<Animator>().enabled = false;
                CarArrows[1].GetComponent<Animator>().enabled = true;
                CarArrows[2].GetComponent<Animator>().enabled = false;
                CarArrows[3].GetComponent<Animator>().enabled = false;
                CarArrows[4].GetComponent<Animator>().enabled = false;
                CarArrows[5].GetComponent<Animator>().enabled = false;
                CarArrows[6].GetComponent<Animator>().enabled = false;

                CarArrows2[0].GetComponent<Animator>().enabled = false;
                CarArrows2[1].GetComponent<Animator>().enabled = true;
                CarArrows2[2].GetComponent<Animator>().enabled = false;
                CarArrows2[3].GetComponent<Animator>().enabled = false;
                CarArrows2[4].GetComponent<Animator>().enabled = false;
                CarArrows2[5].GetComponent<Animator>().enabled = false;
                CarArrows2[6].GetComponent<Animator>().enabled = false;
            }

            // L3, written after the electrician. It plays CR and runs Glow3 and Star3 together
            // after 2 s.
            if (PlayerPrefs.GetInt("L3") == 1 )
            {
                LevelSelectionPannel.GetComponent<Animation>().Play("CR");
                Invoke("Glow3", 2f);
                Invoke("Star3", 2f);
                starCheck = false;
                Glow[0].SetActive(false);
                Glow[1].SetActive(false);
                Glow[2].SetActive(true);
                Glow[3].SetActive(false);
                Glow[4].SetActive(false);
                Glow[5].SetActive(false);
                Glow[6].SetActive(false);
                Glow2Anim[0].SetActive(false);
                Arrow[0].SetActive(false);

                CarArrows[0].GetComponent<Animator>().enabled = false;
                CarArrows[1].GetComponent<Animator>().enabled = false;
                CarArrows[2].GetComponent<Animator>().enabled = true;
                CarArrows[3].GetComponent<Animator>().enabled = false;
                CarArrows[4].GetComponent<Animator>().enabled = false;
                CarArrows[5].GetComponent<Animator>().enabled = false;
                CarArrows[6].GetComponent<Animator>().enabled = false;

                CarArrows2[0].GetComponent<Animator>().enabled = false;
                CarArrows2[1].GetComponent<Animator>().enabled = false;
                CarArrows2[2].GetComponent<Animator>().enabled = true;
                CarArrows2[3].GetComponent<Animator>().enabled = false;
                CarArrows2[4].GetComponent<Animator>().enabled = false;
                CarArrows2[5].GetComponent<Animator>().enabled = false;
                CarArrows2[6].GetComponent<Animator>().enabled = false;
            }

            // L4, written after denting. It uses slot 4 in Glow and both arrow sets, plays DS, has
            // Star4 show Stars[3] after 1 s, and freezes Glow[4] after 3 s.
            if (PlayerPrefs.GetInt("L4") == 1 )
            {
                LevelSelectionPannel.GetComponent<Animation>().Play("DS");
                Invoke("Glow4", 3f);
                Invoke("Star4", 1f);
                starCheck = false;
                Glow[0].SetActive(false);
                Glow[1].SetActive(false);
                Glow[2].SetActive(false);
                Glow[3].SetActive(false);
                Glow[4].SetActive(true);
                Glow[5].SetActive(false);
                Glow[6].SetActive(false);
                Glow2Anim[0].SetActive(false);
                Arrow[0].SetActive(false);

                CarArrows[0].GetComponent<Animator>().enabled = false;
                CarArrows[1].GetComponent<Animator>().enabled = false;
                CarArrows[2].GetComponent<Animator>().enabled = false;
                CarArrows[3].GetComponent<Animator>().enabled = false;
                CarArrows[4].GetComponent<Animator>().enabled = true;
                CarArrows[5].GetComponent<Animator>().enabled = false;
                CarArrows[6].GetComponent<Animator>().enabled = false;

                CarArrows2[0].GetComponent<Animator>().enabled = false;
                CarArrows2[1].GetComponent<Animator>().enabled = false;
                CarArrows2[2].GetComponent<Animator>().enabled = false;
                CarArrows2[3].GetComponent<Animator>().enabled = false;
                CarArrows2[4].GetComponent<Animator>().enabled = true;
                CarArrows2[5].GetComponent<Animator>().enabled = false;
                CarArrows2[6].GetComponent<Animator>().enabled = false;
            }

            // L5, written after the chassis. It uses slot 3 in Glow and both arrow sets, plays CW,
            // has Star5 show Stars[4] after 1 s, and freezes Glow[3] after 1.3 s.
            if (PlayerPrefs.GetInt("L5") == 1)
            {            
                Glow[0].SetActive(false);
                Glow[1].SetActive(false);
                Glow[2].SetActive(false);
                Glow[3].SetActive(true);
                Glow[4].SetActive(false);
                Glow[5].SetActive(false);
                Glow[6].SetActive(false);
                Glow2Anim[0].SetActive(false);
                Arrow[0].SetActive(false);
                Invoke("Glow5", 1.3f);
                starCheck = false;
                Invoke("Star5", 1f);
                LevelSelectionPannel.GetComponent<Animation>().Play("CW");

                CarArrows[0].GetComponent<Animator>().enabled = false;
                CarArrows[1].GetComponent<Animator>().enabled = false;
                CarArrows[2].GetComponent<Animator>().enabled = false;
                CarArrows[3].GetComponent<Animator>().enabled = true;
                CarArrows[4].GetComponent<Animator>().enabled = false;
                CarArrows[5].GetComponent<Animator>().enabled = false;
                CarArrows[6].GetComponent<Animator>().enabled = false;

                CarArrows2[0].GetComponent<Animator>().enabled = false;
                CarArrows2[1].GetComponent<Animator>().enabled = false;
                CarArrows2[2].GetComponent<Animator>().enabled = false;
                CarArrows2[3].GetComponent<Animator>().enabled = true;
                CarArrows2[4].GetComponent<Animator>().enabled = false;
                CarArrows2[5].GetComponent<Animator>().enabled = false;
                CarArrows2[6].GetComponent<Animator>().enabled = false;
            }

            // L6, written after the car wash. It uses slot 5 throughout, plays PS, runs Star6
            // after 1 s and freezes Glow[5] after 1.3 s.
            if (PlayerPrefs.GetInt("L6") == 1)
            {
                Glow[0].SetActive(false);
                Glow[1].SetActive(false);
                Glow[2].SetActive(false);
                Glow[3].SetActive(false);
                Glow[4].SetActive(false);
                Glow[5].SetActive(true);
                Glow[6].SetActive(false);
                Glow2Anim[0].SetActive(false);
                Arrow[0].SetActive(false);
                LevelSelectionPannel.GetComponent<Animation>().Play("PS");
                Invoke("Glow6", 1.3f);
                Invoke("Star6", 1f);
                starCheck = false;
                CarArrows[0].GetComponent<Animator>().enabled = false;
                CarArrows[1].GetComponent<Animator>().enabled = false;
                CarArrows[2].GetComponent<Animator>().enabled = false;
                CarArrows[3].GetComponent<Animator>().enabled = false;
                CarArrows[4].GetComponent<Animator>().enabled = false;
                CarArrows[5].GetComponent<Animator>().enabled = true;
                CarArrows[6].GetComponent<Animator>().enabled = false;

                CarArrows2[0].GetComponent<Animator>().enabled = false;
                CarArrows2[1].GetComponent<Animator>().enabled = false;
                CarArrows2[2].GetComponent<Animator>().enabled = false;
                CarArrows2[3].GetComponent<Animator>().enabled = false;
                CarArrows2[4].GetComponent<Animator>().enabled = false;
                CarArrows2[5].GetComponent<Animator>().enabled = true;
                CarArrows2[6].GetComponent<Animator>().enabled = false;
            }
            // L7, written after paint. It uses slot 6 throughout, plays PS, runs Star7 after 1 s
            // and freezes Glow[6] after 1.3 s.
            if (PlayerPrefs.GetInt("L7") == 1)
            {
                Glow[0].SetActive(false);
                Glow[1].SetActive(false);
                Glow[2].SetActive(false);
                Glow[3].SetActive(false);
                Glow[4].SetActive(false);
                Glow[5].SetActive(false);
                Glow[6].SetActive(true);
                Glow2Anim[0].SetActive(false);
                Arrow[0].SetActive(false);
                Invoke("Glow7", 1.3f);
                starCheck = false;
                Invoke("Star7", 1f);
                LevelSelectionPannel.GetComponent<Animation>().Play("PS");

                CarArrows[0].GetComponent<Animator>().enabled = false;
                CarArrows[1].GetComponent<Animator>().enabled = false;
                CarArrows[2].GetComponent<Animator>().enabled = false;
                CarArrows[3].GetComponent<Animator>().enabled = false;
                CarArrows[4].GetComponent<Animator>().enabled = false;
                CarArrows[5].GetComponent<Animator>().enabled = false;
                CarArrows[6].GetComponent<Animator>().enabled = true;

                CarArrows2[0].GetComponent<Animator>().enabled = false;
                CarArrows2[1].GetComponent<Animator>().enabled = false;
                CarArrows2[2].GetComponent<Animator>().enabled = false;
                CarArrows2[3].GetComponent<Animator>().enabled = false;
                CarArrows2[4].GetComponent<Animator>().enabled = false;
                CarArrows2[5].GetComponent<Animator>().enabled = false;
                CarArrows2[6].GetComponent<Animator>().enabled = true;
            }

            // Cleared unconditionally, so the pass runs once per scene even when no L key is 1, as
            // after MainMenu.
            LevelGlow = false;
        }
    }

    /// <summary>
    /// Scheduled by the L2 block: only Stars[1], the electrician star, stays shown.
    /// </summary>
    void Star2()
    {
        Stars[0].SetActive(false);
        Stars[1].SetActive(true);
        Stars[2].SetActive(false);
        Stars[3].SetActive(false);
        Stars[4].SetActive(false);
        Stars[5].SetActive(false);
        Stars[6].SetActive(false);
    }
    /// <summary>
    /// Scheduled by the L3 block: only Stars[2], the chassis star, stays shown.
    /// </summary>
    void Star3()
    {
        Stars[0].SetActive(false);
        Stars[1].SetActive(false);
        Stars[2].SetActive(true);
        Stars[3].SetActive(false);
        Stars[4].SetActive(false);
        Stars[5].SetActive(false);
        Stars[6].SetActive(false);
    }
    /// <summary>
    /// Scheduled by the L4 block: only Stars[3], the car wash slot of Stars, stays shown.
    /// </summary>
    void Star4()
    {
        Stars[0].SetActive(false);
        Stars[1].SetActive(false);
        Stars[2].SetActive(false);
        Stars[3].SetActive(true);
        Stars[4].SetActive(false);
        Stars[5].SetActive(false);
        Stars[6].SetActive(false);
    }
    /// <summary>
    /// Scheduled by the L5 block: only Stars[4], the denting slot of Stars, stays shown.
    /// </summary>
    void Star5()
    {
        Stars[0].SetActive(false);
        Stars[1].SetActive(false);
        Stars[2].SetActive(false);
        Stars[3].SetActive(false);
        Stars[4].SetActive(true);
        Stars[5].SetActive(false);
        Stars[6].SetActive(false);
    }
    /// <summary>
    /// Scheduled by the L6 block: only Stars[5], the paint star, stays shown.
    /// </summary>
    void Star6()
    {
        Stars[0].SetActive(false);
        Stars[1].SetActive(false);
        Stars[2].SetActive(false);
        Stars[3].SetActive(false);
        Stars[4].SetActive(false);
        Stars[5].SetActive(true);
        Stars[6].SetActive(false);
    }
    /// <summary>
    /// Scheduled by the L7 block: only Stars[6], the fuel star, stays shown.
    /// </summary>
    void Star7()
    {
        Stars[0].SetActive(false);
        Stars[1].SetActive(false);
        Stars[2].SetActive(false);
        Stars[3].SetActive(false);
        Stars[4].SetActive(false);
        Stars[5].SetActive(false);
        Stars[6].SetActive(true);
    }

    /// <summary>
    /// Disables Glow[0]'s Animator one second after the L1 block, freezing the glow in whatever
    /// pose it has reached.
    /// </summary>
    void Glow1()
    {

        Glow[0].GetComponent<Animator>().enabled = false;

    }
    /// <summary>
    /// Freezes Glow[1] 1.2 s after the L2 block lit it.
    /// </summary>
    void Glow2()
    {
        Glow[1].GetComponent<Animator>().enabled = false;
    }
    /// <summary>
    /// Freezes Glow[2] 2 s after the L3 block lit it.
    /// </summary>
    void Glow3()
    {
        Glow[2].GetComponent<Animator>().enabled = false;
    }
    /// <summary>
    /// Freezes Glow[4], the car wash slot of Glow, 3 s after the L4 block.
    /// </summary>
    void Glow4()
    {
        Glow[4].GetComponent<Animator>().enabled = false;
    }
    /// <summary>
    /// Freezes Glow[3], the denting slot of Glow, 1.3 s after the L5 block.
    /// </summary>
    void Glow5()
    {
        Glow[3].GetComponent<Animator>().enabled = false;
    }
    /// <summary>
    /// Freezes Glow[5] 1.3 s after the L6 block lit it.
    /// </summary>
    void Glow6()
    {
        Glow[5].GetComponent<Animator>().enabled = false;
    }
    /// <summary>
    /// Freezes Glow[6] 1.3 s after the L7 block lit it.
    /// </summary>
    void Glow7()
    {
        Glow[6].GetComponent<Animator>().enabled = false;
    }
}
