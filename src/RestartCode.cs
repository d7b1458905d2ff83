/*
 * Returns the player from a car-task scene either to the level-selection scene or to the main
 * menu, and on its first frame picks which car task, panel set and customer character to show. On
 * their first Update, PlayerPrefs keys C_L1–C_L7 select one of seven task scripts and panel pairs,
 * and CC1–CC7 select one of seven character objects. The public *_Restart and *_MainMenu methods
 * are UI callbacks. They do only the immediate work and raise a flag. Update then sees the flag,
 * resets many static fields on other task classes, shows Loading and calls Invoke so the scene
 * load starts after 0.1 seconds.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

/// <summary>
/// A scene component whose Update is a set of one-shot blocks, each gated by a bool field. Every
/// block clears its own flag, so it runs once per raise.
/// </summary>
public class RestartCode : MonoBehaviour {

	/// <summary>
	/// Its AudioListener component is switched on by every button handler before the task objects
	/// are hidden.
	/// </summary>
	public GameObject Canvas_AudioListener;
	/// <summary>
	/// Deactivated by every button handler as soon as the player leaves the task.
	/// </summary>
	public GameObject CarTasks_Pannels;
	/// <summary>
	/// Deactivated together with CarTasks_Pannels when any button handler runs.
	/// </summary>
	public GameObject CarTasks_Env;

	/// <summary>
	/// Needs at least seven entries, one per CC1–CC7 key. Index 0 goes with CC1, and so on up to
	/// index 6 with CC7.
	/// </summary>
	public GameObject[] Check_Characters;

	/// <summary>
	/// Played through PlayerPrefs-gated PlayAtPoint calls in every button handler, unless key "B"
	/// holds 1.
	/// </summary>
	public AudioClip Click;
	/// <summary>
	/// Loading screen object, activated before each scene load so it stays visible during the 0.1
	/// second Invoke delay.
	/// </summary>
	public GameObject Loading;
	/// <summary>
	/// Needs at least seven entries. Exactly one is left active by whichever C_L block runs last on
	/// the first frame.
	/// </summary>
	public GameObject[] Pannels;
	/// <summary>
	/// Kept in step with Pannels: each C_L block activates the same index in both arrays.
	/// </summary>
	public GameObject[] E_Pannels;
	/// <summary>
	/// Element i must carry the task component named in the C_L blocks, such as Car1_Task on
	/// element 0 and Car7Tasks on element 6. Otherwise GetComponent returns null and setting
	/// enabled throws.
	/// </summary>
	public GameObject[] Code_Pannels;

	/// <summary>
	/// Set in Start so the task/panel selection runs on the first Update only.
	/// </summary>
	bool CheckOnce;
	/// <summary>
	/// Raised by the *_Restart handlers. It triggers the static reset and the reload of the
	/// "LevelSelection" scene.
	/// </summary>
	bool CheckOnce2;
	/// <summary>
	/// Raised by the *_MainMenu handlers. It triggers clearing of the C_L keys, the static reset
	/// and the load of "MainMenu".
	/// </summary>
	bool CheckOnce3;
	/// <summary>
	/// Set in Start and again by every *_Restart handler, so the customer character is re-chosen
	/// from the CC keys.
	/// </summary>
	bool Check_Customer;

	/// <summary>
	/// Arms the two first-frame selections. CheckOnce2 and CheckOnce3 stay false until a button
	/// handler raises them.
	/// </summary>
	void Start () {
		Check_Customer = true;
		CheckOnce = true;
	}

	/// <summary>
	/// Runs up to four independent blocks per frame, in a fixed order: task selection, restart,
	/// main-menu return, then customer selection. When a restart handler raises CheckOnce2 and
	/// Check_Customer together, both blocks run in the same Update, and the character switch
	/// happens before the scene reload fires.
	/// </summary>
	void Update () {

		// Each C_L block below enables one task script and one panel pair and disables the other
		// six. The blocks are independent ifs, so if several keys hold 1, the block checked last
		// wins. The order of checks is 1, 2, 3, 5, 4, 6, 7.
		if (CheckOnce) {
			// PlayerPrefs.GetInt returns 0 for a missing key. If no C_L key is 1, none of these
			// blocks runs and the objects keep the states they have in the scene.
			if (PlayerPrefs.GetInt ("C_L1") == 1) {

				Code_Pannels [0].GetComponent<Car1_Task> ().enabled = true;

				Code_Pannels [1].GetComponent<Car2_Task> ().enabled = false;

				Code_Pannels [2].GetComponent<Car_3Tasks> ().enabled = false;

				Code_Pannels [3].GetComponent<Car_4Tasks> ().enabled = false;

				Code_Pannels [4].GetComponent<Car_5Tasks> ().enabled = false;

				Code_Pannels [5].GetComponent<Car_6Tasks> ().enabled = false;

				Code_Pannels [6].GetComponent<Car7Tasks> ().enabled = false;

				Pannels[0].SetActive (true);
				Pannels[1].SetActive (false);
				Pannels[2].SetActive (false);
				Pannels[3].SetActive (false);
				Pannels[4].SetActive (false);
				Pannels[5].SetActive (false);
				Pannels[6].SetActive (false);

				E_Pannels[0].SetActive (true);
				E_Pannels[1].SetActive (false);
				E_Pannels[2].SetActive (false);
				E_Pannels[3].SetActive (false);
				E_Pannels[4].SetActive (false);
				E_Pannels[5].SetActive (false);
				E_Pannels[6].SetActive (false);
			}

			// Same pattern as the C_L1 block, with index 1 turned on.
			if (PlayerPrefs.GetInt ("C_L2") == 1) {
				
				Code_Pannels [0].GetComponent<Car1_Task> ().enabled = false;

				Code_Pannels [1].GetComponent<Car2_Task> ().enabled = true;

				Code_Pannels [2].GetComponent<Car_3Tasks> ().enabled = false;

				Code_Pannels [3].GetComponent<Car_4Tasks> ().enabled = false;

				Code_Pannels [4].GetComponent<Car_5Tasks> ().enabled = false;

				Code_Pannels [5].GetComponent<Car_6Tasks> ().enabled = false;

				Code_Pannels [6].GetComponent<Car7Tasks> ().enabled = false;

				Pannels[0].SetActive (false);
				Pannels[1].SetActive (true);
				Pannels[2].SetActive (false);
				Pannels[3].SetActive (false);
				Pannels[4].SetActive (false);
				Pannels[5].SetActive (false);
				Pannels[6].SetActive (false);

				E_Pannels[0].SetActive (false);
				E_Pannels[1].SetActive (true);
				E_Pannels[2].SetActive (false);
				E_Pannels[3].SetActive (false);
				E_Pannels[4].SetActive (false);
				E_Pannels[5].SetActive (false);
				E_Pannels[6].SetActive (false);
			}

			// Same pattern, with index 2 turned on in all three arrays.
			if (PlayerPrefs.GetInt ("C_L3") == 1) {

				Code_Pannels [0].GetComponent<Car1_Task> ().enabled = false;

				Code_Pannels [1].GetComponent<Car2_Task> ().enabled = false;

				Code_Pannels [2].GetComponent<Car_3Tasks> ().enabled = true;

				Code_Pannels [3].GetComponent<Car_4Tasks> ().enabled = false;

				Code_Pannels [4].GetComponent<Car_5Tasks> ().enabled = false;

				Code_Pannels [5].GetComponent<Car_6Tasks> ().enabled = false;

				Code_Pannels [6].GetComponent<Car7Tasks> ().enabled = false;

				Pannels[0].SetActive (false);
				Pannels[1].SetActive (false);
				Pannels[2].SetActive (true);
				Pannels[3].SetActive (false);
				Pannels[4].SetActive (false);
				Pannels[5].SetActive (false);
				Pannels[6].SetActive (false);

				E_Pannels[0].SetActive (false);
				E_Pannels[1].SetActive (false);
				E_Pannels[2].SetActive (true);
				E_Pannels[3].SetActive (false);
				E_Pannels[4].SetActive (false);
				E_Pannels[5].SetActive (false);
				E_Pannels[6].SetActive (false);

			}


			// This block is checked before the C_L4 block. If both keys were 1, the C_L4 settings
			// would overwrite these.
			if (PlayerPrefs.GetInt ("C_L5") == 1) {

				Code_Pannels [0].GetComponent<Car1_Task> ().enabled = false;

				Code_Pannels [1].GetComponent<Car2_Task> ().enabled = false;

				Code_Pannels [2].GetComponent<Car_3Tasks> ().enabled = false;

				Code_Pannels [3].GetComponent<Car_4Tasks> ().enabled = false;

				Code_Pannels [4].GetComponent<Car_5Tasks> ().enabled = true;

				Code_Pannels [5].GetComponent<Car_6Tasks> ().enabled = false;

				Code_Pannels [6].GetComponent<Car7Tasks> ().enabled = false;

				Pannels[0].SetActive (false);
				Pannels[1].SetActive (false);
				Pannels[2].SetActive (false);
				Pannels[3].SetActive (true);
				Pannels[4].SetActive (false);
				Pannels[5].SetActive (false);
				Pannels[6].SetActive (false);

				E_Pannels[0].SetActive (false);
				E_Pannels[1].SetActive (false);
				E_Pannels[2].SetActive (false);
				E_Pannels[3].SetActive (true);
				E_Pannels[4].SetActive (false);
				E_Pannels[5].SetActive (false);
				E_Pannels[6].SetActive (false);
			}

			// Enables Car_4Tasks on Code_Pannels[3] and activates index 4 of Pannels and
			// E_Pannels.
			if (PlayerPrefs.GetInt ("C_L4") == 1) {

				Code_Pannels [0].GetComponent<Car1_Task> ().enabled = false;

				Code_Pannels [1].GetComponent<Car2_Task> ().enabled = false;

				Code_Pannels [2].GetComponent<Car_3Tasks> ().enabled = false;

				Code_Pannels [3].GetComponent<Car_4Tasks> ().enabled = true;

				Code_Pannels [4].GetComponent<Car_5Tasks> ().enabled = false;

				Code_Pannels [5].GetComponent<Car_6Tasks> ().enabled = false;

				Code_Pannels [6].GetComponent<Car7Tasks> ().enabled = false;

				Pannels[0].SetActive (false);
				Pannels[1].SetActive (false);
				Pannels[2].SetActive (false);
				Pannels[3].SetActive (false);
				Pannels[4].SetActive (true);
				Pannels[5].SetActive (false);
				Pannels[6].SetActive (false);

				E_Pannels[0].SetActive (false);
				E_Pannels[1].SetActive (false);
				E_Pannels[2].SetActive (false);
				E_Pannels[3].SetActive (false);
				E_Pannels[4].SetActive (true);
				E_Pannels[5].SetActive (false);
				E_Pannels[6].SetActive (false);
			}

			// Enables Car_6Tasks on Code_Pannels[5] and activates index 5 of both panel arrays.
			if (PlayerPrefs.GetInt ("C_L6") == 1) {

				Code_Pannels [0].GetComponent<Car1_Task> ().enabled = false;

				Code_Pannels [1].GetComponent<Car2_Task> ().enabled = false;

				Code_Pannels [2].GetComponent<Car_3Tasks> ().enabled = false;

				Code_Pannels [3].GetComponent<Car_4Tasks> ().enabled = false;

				Code_Pannels [4].GetComponent<Car_5Tasks> ().enabled = false;

				Code_Pannels [5].GetComponent<Car_6Tasks> ().enabled = true;

				Code_Pannels [6].GetComponent<Car7Tasks> ().enabled = false;

				Pannels[0].SetActive (false);
				Pannels[1].SetActive (false);
				Pannels[2].SetActive (false);
				Pannels[3].SetActive (false);
				Pannels[4].SetActive (false);
				Pannels[5].SetActive (true);
				Pannels[6].SetActive (false);

				E_Pannels[0].SetActive (false);
				E_Pannels[1].SetActive (false);
				E_Pannels[2].SetActive (false);
				E_Pannels[3].SetActive (false);
				E_Pannels[4].SetActive (false);
				E_Pannels[5].SetActive (true);
				E_Pannels[6].SetActive (false);
			}


			// Checked last, so when C_L7 is 1 its choice of index 6 overrides any earlier block.
			if (PlayerPrefs.GetInt ("C_L7") == 1) {

				Code_Pannels [0].GetComponent<Car1_Task> ().enabled = false;

				Code_Pannels [1].GetComponent<Car2_Task> ().enabled = false;

				Code_Pannels [2].GetComponent<Car_3Tasks> ().enabled = false;

				Code_Pannels [3].GetComponent<Car_4Tasks> ().enabled = false;

				Code_Pannels [4].GetComponent<Car_5Tasks> ().enabled = false;

				Code_Pannels [5].GetComponent<Car_6Tasks> ().enabled = false;

				Code_Pannels [6].GetComponent<Car7Tasks> ().enabled = true;

				Pannels[0].SetActive (false);
				Pannels[1].SetActive (false);
				Pannels[2].SetActive (false);
				Pannels[3].SetActive (false);
				Pannels[4].SetActive (false);
				Pannels[5].SetActive (false);
				Pannels[6].SetActive (true);

				E_Pannels[0].SetActive (false);
				E_Pannels[1].SetActive (false);
				E_Pannels[2].SetActive (false);
				E_Pannels[3].SetActive (false);
				E_Pannels[4].SetActive (false);
				E_Pannels[5].SetActive (false);
				E_Pannels[6].SetActive (true);
			}
			// Cleared after all seven checks, so later changes to the C_L keys have no effect
			// until Start runs again in a freshly loaded scene.
			CheckOnce = false;
		}

		// Static fields outlive a scene load. Each one a task sets during play is set back to its
		// starting value here, before the level-selection scene is loaded.
		if (CheckOnce2) {
			// Both tyre timers are stopped-flag false, air false and Seconds 0, so a new run
			// starts its count from zero.
			CarTyreTimerR.timestop = false;
			CarTyreTimerR.TyreR_Air = false;
			CarTyreTimerR.Seconds = 0;

			CarTyreTimerL.timestop = false;
			CarTyreTimerL.TyreL_Air = false;
			CarTyreTimerL.Seconds = 0;

			// Cleared on all seven task classes, whichever one was enabled for this run.
			Car1_Task.Back_Key_Functionality = false;
			Car2_Task.Back_Key_Functionality = false;
			Car_3Tasks.Back_Key_Functionality = false;
			Car_4Tasks.Back_Key_Functionality = false;
			Car_5Tasks.Back_Key_Functionality = false;
			Car_6Tasks.Back_Key_Functionality = false;
			Car7Tasks.Back_Key_Functionality = false;

			CarInflatorTransform.TyreR_Air_Check = false;
			CarInflatorTransform.TyreL_Air_Check = false;
			CarInflatorTransform.InflatorOFF = false;

			Drag_TransformElectricWires.dragging = false;

			Drag_TransformElectricWires2.dragging = false;
			Drag_TransformElectricWires3.dragging = false;

			// These four are set to true rather than false, which restores their starting value.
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

			// Resets the per-tool and per-item check flags that the various task scripts set
			// during play.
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

			// Clears the drag state and each per-slot position flag of the screw tool: slots 0 to
			// 6, seven in all.
			ScrewTransform.dragging = false;
			ScrewTransform.checkPos = false;
			ScrewTransform.CheckPos_Screw0 = false;
			ScrewTransform.CheckPos_Screw1 = false;
			ScrewTransform.CheckPos_Screw2 = false;
			ScrewTransform.CheckPos_Screw3 = false;
			ScrewTransform.CheckPos_Screw4 = false;
			ScrewTransform.CheckPos_Screw5 = false;
			ScrewTransform.CheckPos_Screw6 = false;

			// The following groups clear the per-slot position flags of each tool's transform
			// script, with slot counts from three to four.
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

			// Sets the "Levels" key to 0 before the level-selection scene loads.
			PlayerPrefs.SetInt ("Levels", 0);
			// Shows the loading screen again. The handler has already activated it, so setting it
			// here keeps it on through the delay.
			Loading.SetActive (true);
			// Invoke counts scaled time. The restart handlers set Time.timeScale to 1, so the 0.1
			// second delay elapses even if the game was paused at 0.
			Invoke ("ReloadLevel", 0.1f);
			// Cleared in the same frame, so the reset and the Invoke happen once per button press.
			CheckOnce2 = false;
		}

		// Main-menu path. Unlike the restart path, it first sets C_L1–C_L7 to 0, so the next task
		// scene finds no level chosen until those keys are written again.
		if (CheckOnce3) {

			PlayerPrefs.SetInt ("C_L1", 0);
			PlayerPrefs.SetInt ("C_L2", 0);
			PlayerPrefs.SetInt ("C_L3", 0);
			PlayerPrefs.SetInt ("C_L4", 0);
			PlayerPrefs.SetInt ("C_L5", 0);
			PlayerPrefs.SetInt ("C_L6", 0);
			PlayerPrefs.SetInt ("C_L7", 0);

			// Same static reset as the restart block, in a slightly different order. Each
			// assignment is independent, so the order does not change the result.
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

			// Loading is shown, and CheckMainMenuLoad.Tab_2_Continue is raised before the menu
			// scene loads, so code in that class can read it once the menu is up.
			Loading.SetActive (true);
			CheckMainMenuLoad.Tab_2_Continue = true;
			// Cleared before scheduling, so a second Update within the 0.1 second delay cannot
			// queue another GoToMain.
			CheckOnce3 = false;
			Invoke ("GoToMain", 0.1f);
		}

		// Shows exactly one character when exactly one CC key is 1. The handlers make sure of this
		// by writing all seven keys. With several keys at 1, the highest-numbered one wins, since
		// the checks run from CC1 up to CC7.
		if (Check_Customer) {
			
			// The index shown is the key's number minus one. For example, CC3 = 1 activates
			// Check_Characters[2] only.
			if (PlayerPrefs.GetInt ("CC1") == 1) {

				Check_Characters [0].SetActive (true);
				Check_Characters [1].SetActive (false);
				Check_Characters [2].SetActive (false);
				Check_Characters [3].SetActive (false);
				Check_Characters [4].SetActive (false);
				Check_Characters [5].SetActive (false);
				Check_Characters [6].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("CC2") == 1) {

				Check_Characters [0].SetActive (false);
				Check_Characters [1].SetActive (true);
				Check_Characters [2].SetActive (false);
				Check_Characters [3].SetActive (false);
				Check_Characters [4].SetActive (false);
				Check_Characters [5].SetActive (false);
				Check_Characters [6].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("CC3") == 1) {

				Check_Characters [0].SetActive (false);
				Check_Characters [1].SetActive (false);
				Check_Characters [2].SetActive (true);
				Check_Characters [3].SetActive (false);
				Check_Characters [4].SetActive (false);
				Check_Characters [5].SetActive (false);
				Check_Characters [6].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("CC4") == 1) {

				Check_Characters [0].SetActive (false);
				Check_Characters [1].SetActive (false);
				Check_Characters [2].SetActive (false);
				Check_Characters [3].SetActive (true);
				Check_Characters [4].SetActive (false);
				Check_Characters [5].SetActive (false);
				Check_Characters [6].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("CC5") == 1) {

				Check_Characters [0].SetActive (false);
				Check_Characters [1].SetActive (false);
				Check_Characters [2].SetActive (false);
				Check_Characters [3].SetActive (false);
				Check_Characters [4].SetActive (true);
				Check_Characters [5].SetActive (false);
				Check_Characters [6].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("CC6") == 1) {

				Check_Characters [0].SetActive (false);
				Check_Characters [1].SetActive (false);
				Check_Characters [2].SetActive (false);
				Check_Characters [3].SetActive (false);
				Check_Characters [4].SetActive (false);
				Check_Characters [5].SetActive (true);
				Check_Characters [6].SetActive (false);
			}

			if (PlayerPrefs.GetInt ("CC7") == 1) {

				Check_Characters [0].SetActive (false);
				Check_Characters [1].SetActive (false);
				Check_Characters [2].SetActive (false);
				Check_Characters [3].SetActive (false);
				Check_Characters [4].SetActive (false);
				Check_Characters [5].SetActive (false);
				Check_Characters [6].SetActive (true);
			}

			// Cleared after one pass. A restart handler raises it again right after writing new CC
			// values.
			Check_Customer = false;
		}
	}

	/// <summary>
	/// Invoke target scheduled by the CheckOnce3 block. It starts an asynchronous load of the scene
	/// named "MainMenu".
	/// </summary>
	void GoToMain()
	{
		// Loads by scene name, so "MainMenu" must be in the build's scene list.
		Application.LoadLevelAsync ("MainMenu");
	}

	/// <summary>
	/// Invoke target scheduled by the CheckOnce2 block. It starts an asynchronous load of
	/// "LevelSelection".
	/// </summary>
	void ReloadLevel()
	{
		Application.LoadLevelAsync ("LevelSelection");
	}

	/// <summary>
	/// Each *_Restart handler follows the same steps: optional click sound, audio listener on, task
	/// objects hidden, time scale back to 1, one CC key set to 1 and the rest to 0, then an
	/// analytics event and the restart flag. Only the CC index and the event name differ. This one
	/// selects CC1.
	/// </summary>
	public void TyreShop_Restart(){
		// Click sound is skipped only when key "B" is exactly 1. A missing key reads 0, so the
		// sound plays.
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		// Turned on before CarTasks_Pannels and CarTasks_Env are deactivated.
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		// Needed for the Invoke delay in Update to count down, since Invoke uses scaled time.
		Time.timeScale = 1;

		// All seven keys are written, not just the chosen one, so a key left at 1 from an earlier
		// run cannot win in the Check_Customer block.
		PlayerPrefs.SetInt ("CC1", 1);
		PlayerPrefs.SetInt ("CC2", 0);
		PlayerPrefs.SetInt ("CC3", 0);
		PlayerPrefs.SetInt ("CC4", 0);
		PlayerPrefs.SetInt ("CC5", 0);
		PlayerPrefs.SetInt ("CC6", 0);
		PlayerPrefs.SetInt ("CC7", 0);

		// Makes the next Update re-run the customer selection with these new CC values.
		Check_Customer = true;
		// Sends a named custom event with an empty parameter dictionary, so only the event name is
		// reported.
		Analytics.CustomEvent ("TyreShop_Restart", new Dictionary<string, object> ());
		// Raised last. The static reset and scene reload happen on the next Update, not inside
		// this handler.
		CheckOnce2 = true;
	}

	/// <summary>
	/// Restart handler that selects CC2. After raising CheckOnce2, it also logs a message and calls
	/// CallAndroidUtil.GetInstance.CallAndroid with "chaping".
	/// </summary>
	public void Electrician_Restart(){
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;

		PlayerPrefs.SetInt ("CC1", 0);
		PlayerPrefs.SetInt ("CC2", 1);
		PlayerPrefs.SetInt ("CC3", 0);
		PlayerPrefs.SetInt ("CC4", 0);
		PlayerPrefs.SetInt ("CC5", 0);
		PlayerPrefs.SetInt ("CC6", 0);
		PlayerPrefs.SetInt ("CC7", 0);

		Check_Customer = true;
		Analytics.CustomEvent ("Electrician_Restart", new Dictionary<string, object> ());
		CheckOnce2 = true;
        Debug.Log("!!!!!!-------JAALA22-------!!!!!!");
        // The only call that is not Unity API. It runs within the button handler itself, before
        // the reload is scheduled.
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }

	/// <summary>
	/// Restart handler that selects CC3. Otherwise the same as TyreShop_Restart.
	/// </summary>
	public void ChassisRepair_Restart(){
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;

        PlayerPrefs.SetInt ("CC1", 0);
		PlayerPrefs.SetInt ("CC2", 0);
		PlayerPrefs.SetInt ("CC3", 1);
		PlayerPrefs.SetInt ("CC4", 0);
		PlayerPrefs.SetInt ("CC5", 0);
		PlayerPrefs.SetInt ("CC6", 0);
		PlayerPrefs.SetInt ("CC7", 0);

		Check_Customer = true;
		Analytics.CustomEvent ("ChassisRepair_Restart", new Dictionary<string, object> ());
		CheckOnce2 = true;
	}

	/// <summary>
	/// Restart handler that selects CC5, which shows Check_Characters[4].
	/// </summary>
	public void CarWash_Restart(){
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;

		PlayerPrefs.SetInt ("CC1", 0);
		PlayerPrefs.SetInt ("CC2", 0);
		PlayerPrefs.SetInt ("CC3", 0);
		PlayerPrefs.SetInt ("CC4", 0);
		PlayerPrefs.SetInt ("CC5", 1);
		PlayerPrefs.SetInt ("CC6", 0);
		PlayerPrefs.SetInt ("CC7", 0);

		Check_Customer = true;
		Analytics.CustomEvent ("CarWash_Restart", new Dictionary<string, object> ());
		CheckOnce2 = true;
	}

	/// <summary>
	/// Restart handler that selects CC4, which shows Check_Characters[3].
	/// </summary>
	public void DentingShop_Restart(){
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;

		PlayerPrefs.SetInt ("CC1", 0);
		PlayerPrefs.SetInt ("CC2", 0);
		PlayerPrefs.SetInt ("CC3", 0);
		PlayerPrefs.SetInt ("CC4", 1);
		PlayerPrefs.SetInt ("CC5", 0);
		PlayerPrefs.SetInt ("CC6", 0);
		PlayerPrefs.SetInt ("CC7", 0);

		Check_Customer = true;
		Analytics.CustomEvent ("DentingShop_Restart", new Dictionary<string, object> ());
		CheckOnce2 = true;
	}

	/// <summary>
	/// Restart handler that selects CC6, which shows Check_Characters[5].
	/// </summary>
	public void CarPaint_Restart(){
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;

		PlayerPrefs.SetInt ("CC1", 0);
		PlayerPrefs.SetInt ("CC2", 0);
		PlayerPrefs.SetInt ("CC3", 0);
		PlayerPrefs.SetInt ("CC4", 0);
		PlayerPrefs.SetInt ("CC5", 0);
		PlayerPrefs.SetInt ("CC6", 1);
		PlayerPrefs.SetInt ("CC7", 0);

		Check_Customer = true;
		Analytics.CustomEvent ("CarPaint_Restart", new Dictionary<string, object> ());
		CheckOnce2 = true;
	}

	/// <summary>
	/// Restart handler that selects CC7, which shows Check_Characters[6].
	/// </summary>
	public void FuelShop_Restart(){
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;

		PlayerPrefs.SetInt ("CC1", 0);
		PlayerPrefs.SetInt ("CC2", 0);
		PlayerPrefs.SetInt ("CC3", 0);
		PlayerPrefs.SetInt ("CC4", 0);
		PlayerPrefs.SetInt ("CC5", 0);
		PlayerPrefs.SetInt ("CC6", 0);
		PlayerPrefs.SetInt ("CC7", 1);

		Check_Customer = true;
		Analytics.CustomEvent ("FuelShop_Restart", new Dictionary<string, object> ());
		CheckOnce2 = true;
	}


	/// <summary>
	/// Each *_MainMenu handler sends its event first, then does the same sound, listener, hide and
	/// time-scale steps as the restart handlers. It does not write any CC key, and it raises
	/// CheckOnce3 instead of CheckOnce2.
	/// </summary>
	public void TyreShop_MainMenu(){
		Analytics.CustomEvent ("TyreShop_To_MainMenu", new Dictionary<string, object> ());

        if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;
		// Shown at once from the handler, and again in the CheckOnce3 block on the next Update.
		Loading.SetActive (true);
		// Update consumes this flag. It clears the C_L keys and statics, sets Tab_2_Continue, and
		// schedules GoToMain.
		CheckOnce3 = true;
	}

	/// <summary>
	/// Main-menu handler that, like Electrician_Restart, also logs and calls CallAndroid with
	/// "chaping" after raising CheckOnce3.
	/// </summary>
	public void Electrician_MainMenu(){
		Analytics.CustomEvent ("Electrician_To_MainMenu", new Dictionary<string, object> ());

        if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;
		Loading.SetActive (true);
		CheckOnce3 = true;
        Debug.Log("!!!!!!-------JAALA22-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

	/// <summary>
	/// Main-menu handler with the same steps as TyreShop_MainMenu, differing only in the event
	/// name.
	/// </summary>
	public void ChassisRepair_MainMenu(){
		Analytics.CustomEvent ("ChassisRepair_To_MainMenu", new Dictionary<string, object> ());

        if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;
		Loading.SetActive (true);
		CheckOnce3 = true;
	}

	/// <summary>
	/// Main-menu handler with the same steps, differing only in the event name.
	/// </summary>
	public void CarWash_MainMenu(){
		Analytics.CustomEvent ("CarWash_To_MainMenu", new Dictionary<string, object> ());

        if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;
		Loading.SetActive (true);
		CheckOnce3 = true;
	}

	/// <summary>
	/// Main-menu handler with the same steps, differing only in the event name.
	/// </summary>
	public void Denting_MainMenu(){
		Analytics.CustomEvent ("Denting_To_MainMenu", new Dictionary<string, object> ());

        if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;
		Loading.SetActive (true);
		CheckOnce3 = true;
	}

	/// <summary>
	/// Main-menu handler with the same steps, differing only in the event name.
	/// </summary>
	public void PaintShop_MainMenu(){
		Analytics.CustomEvent ("PaintShop_To_MainMenu", new Dictionary<string, object> ());

        if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Time.timeScale = 1;
		Loading.SetActive (true);
		CheckOnce3 = true;
	}

	/// <summary>
	/// Main-menu handler that sets Time.timeScale before the listener and hide steps. These steps
	/// are independent, so the result matches the other handlers.
	/// </summary>
	public void FuelShop_MainMenu(){
		Analytics.CustomEvent ("FuelShop_To_MainMenu", new Dictionary<string, object> ());

        if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Time.timeScale = 1;
		Canvas_AudioListener.GetComponent <AudioListener>().enabled = true;
		CarTasks_Pannels.SetActive(false);
		CarTasks_Env.SetActive(false);
		Loading.SetActive (true);
		CheckOnce3 = true;
	}
}
