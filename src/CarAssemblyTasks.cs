/*
 * Runs a six-step car assembly flow and keeps its progress in PlayerPrefs. The L_Task1 to L_Task6
 * keys are one-hot and mark the task to load; the matching R_Task keys mark the task to restore
 * after a restart. Start seeds task 1 unless a run is already under way, and one Update pass after
 * Start or Next reads the keys to show the matching CarFrame object and the n/6 counter. Each
 * TaskNComplete moves the keys forward and reloads the scene, while Task6Complete ends the run and
 * loads ModeSelection. Restart buttons raise the static Restart_Game flag, which survives the
 * reload, so the new instance's Update returns straight to the saved task.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;

/// <summary>
/// The public handlers are meant for UI events. The private helpers other than Start and Update run
/// only through Invoke, which takes the method name as a string, so renaming one of them still
/// compiles but breaks its call.
/// </summary>
public class CarAssemblyTasks : MonoBehaviour
{
	public GameObject InApp;
	public GameObject BubblePannel;
    public GameObject SelectCar;
    public GameObject CarAssemblyDialoge;
    public GameObject CarAssembly_Skip;
    public GameObject Canvas_AudioListener;
	public GameObject CarTasks_Pannels;
    public GameObject CarTasks_Env;
    public GameObject[] Music;
    public GameObject Book;
    public GameObject Start_Game_Pannel_Anim;
    public GameObject Black_Pannel;
    public AudioClip Click;
    public GameObject Start_BG;
    /// <summary>
    /// Shows progress as n/6. In this class it is written only by the Check_Tasks pass in Update,
    /// using whichever L_Task key holds 1.
    /// </summary>
    public Text Count_Tasks;
    /// <summary>
    /// One-shot gate for the L_Task pass in Update. Start and Next set it, and Update clears it
    /// after a single pass, so that pass's analytics start events and frame switching run once per
    /// arming instead of every frame.
    /// </summary>
    private bool Check_Tasks;
    /// <summary>
    /// Static, so its value survives SceneManager.LoadScene. The restart handlers set it before
    /// reloading, and the new scene instance's Update consumes it and clears it.
    /// </summary>
    public static bool Restart_Game;
	/// <summary>
	/// Elements 0 to 5 belong to tasks 1 to 6. The code reads every index up to 5, so the array
	/// needs at least six elements or the frame switches throw IndexOutOfRangeException.
	/// </summary>
	public GameObject[] CarFrame;
    public GameObject CarAssembleProcess;
    public GameObject BW;
    public GameObject Loading;
    public GameObject CarAssemble;
	public GameObject CarAssembleAnim;
    public static bool Achievement11; //成就11的VAR变量
    public LeaderboardManager leaderboard;
	public GameObject ClosePannel;
	public GameObject ClosePannelAnim;
	
	void Start()
	{
        // StartAssembleProcess is 1 only between Task1Complete and Task6Complete, and a missing
        // key reads as 0. So a fresh run, or one finished by Task6Complete, is reset to task 1,
        // while a reload mid-run keeps the L_Task key that TaskNComplete saved. Example: after
        // Task3Complete the scene reloads with L_Task4 = 1 and the flag still 1, so nothing here
        // is overwritten.
        if (PlayerPrefs.GetInt("StartAssembleProcess") != 1)
        {
            // Seeds task 1 as the only loaded task and turns tasks 2 to 6 off. The R_Task keys are
            // not touched here.
            PlayerPrefs.SetInt("L_Task1",1);
            PlayerPrefs.SetInt("L_Task2",0);
            PlayerPrefs.SetInt("L_Task3",0);
            PlayerPrefs.SetInt("L_Task4",0);
            PlayerPrefs.SetInt("L_Task5",0);
            PlayerPrefs.SetInt("L_Task6",0);
        }
        // Arms the single pass in Update that reads the L_Task keys for this scene load.
        Check_Tasks = true;
	}
	
	/// <summary>
	/// Shows the InApp object, then sends the same CallAndroid request that several other handlers
	/// here send.
	/// </summary>
	public void InApp_Button()
	{
		InApp.SetActive(true);

        Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

	/// <summary>
	/// The 0.6 second delay before t1 hides ClosePannel gives the PopupClose clip time to play.
	/// Deactivating the object at once would stop the animation.
	/// </summary>
	public void Close()
	{
		ClosePannelAnim.GetComponent<Animation>().Play("PopupClose");
		Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke ("t1",0.6f);
	}
	
	void t1() {
		ClosePannel.SetActive(false);
	}

    /// <summary>
    /// Leaves the intro screens and sets Check_Tasks again, so Update re-reads the task keys. It
    /// then waits 0.4 seconds for CarAssembleAnim's PopupClose clip before Check_Next shows the
    /// assembly view.
    /// </summary>
    public void Next()
    {
        CarAssembleClip_Script.Skip_Instructions = false;
        SelectCar.SetActive(false);
        CarAssemblyDialoge.SetActive(false);
        CarAssembly_Skip.SetActive(false);
        Book.SetActive(false);
        Start_Game_Pannel_Anim.SetActive(false);
        // Enables the Animator on Black_Pannel. Update later deactivates Black_Pannel when a task
        // 2 to 6 key is found.
        Black_Pannel.GetComponent<Animator>().enabled = true;

        Check_Tasks = true;
		
		CarAssembleAnim.GetComponent<Animation>().Play("PopupClose");
		
		Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

        Invoke("Check_Next",0.4f);
    }
    /// <summary>
    /// Task 1 is the only task started from here. Once BubblePannel appears, StartTask1 shows its
    /// frame one second later, whereas the Check_Tasks pass in Update shows the frames for tasks 2
    /// to 6.
    /// </summary>
    void Check_Next()
    {
        CarAssembleProcess.SetActive(true);
        Start_BG.SetActive(false);
        if (PlayerPrefs.GetInt("L_Task1") == 1)
        {
            string eventName = "Frame";
            var p = new Dictionary<string, object>();
            p.Add("FrameStart", "Start");
            Analytics.CustomEvent(eventName, p);

            BubblePannel.SetActive(true);
            Invoke("StartTask1", 1.0f);
        }
        CarAssemble.SetActive(false);
        Invoke("Check_Next_BW_Off", 0f);
    }
    void Check_Next_BW_Off()
    {
        BW.SetActive(false);
    }
    /// <summary>
    /// Shows only CarFrame[0] and makes R_Task1 the sole restore key, so a restart during task 1
    /// brings the player back to this frame. Task1Complete clears R_Task1 when moving on.
    /// </summary>
    void StartTask1()
    {
        CarFrame[0].SetActive(true); CarFrame[1].SetActive(false); CarFrame[2].SetActive(false); CarFrame[3].SetActive(false); CarFrame[4].SetActive(false); CarFrame[5].SetActive(false);
        PlayerPrefs.SetInt("R_Task1", 1); PlayerPrefs.SetInt("R_Task2", 0); PlayerPrefs.SetInt("R_Task3", 0); PlayerPrefs.SetInt("R_Task4", 0); PlayerPrefs.SetInt("R_Task5", 0); PlayerPrefs.SetInt("R_Task6", 0);
    }


    /// <summary>
    /// Apart from the extra CallAndroid request in CarFrameFront_Restart, the _Restart handlers
    /// differ only in their analytics event name. Setting Restart_Game before LoadScene tells the
    /// reloaded scene to skip the intro and restore the frame named by the R_Task keys.
    /// Time.timeScale is global and is not reset by loading a scene, and Invoke delays do not
    /// elapse at 0, so it is set back to 1 first.
    /// </summary>
    public void CarFrameTopView_Restart()
    {
        Restart_Game = true; CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        // The click plays unless the PlayerPrefs int under key B equals 1. A missing key reads as
        // 0, so by default the sound plays.
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Time.timeScale = 1.0f;
        Analytics.CustomEvent("CarFrameTopView_Restart", new Dictionary<string, object>());
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameSideView_Restart()
    {
        Restart_Game = true; CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Time.timeScale = 1.0f;
        Analytics.CustomEvent("CarFrameSideView_Restart", new Dictionary<string, object>());
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameFront_Restart()
    {
        Restart_Game = true; CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Time.timeScale = 1.0f;
        Analytics.CustomEvent("CarFrameFront_Restart", new Dictionary<string, object>());
        SceneManager.LoadScene("CarAssembly");

        // LoadScene takes effect at a later frame rather than immediately, so these lines still
        // run after the load has been requested.
        Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }
    public void CarFrameBack_Restart()
    {
        Restart_Game = true; CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Time.timeScale = 1.0f;
        Analytics.CustomEvent("CarFrameBack_Restart", new Dictionary<string, object>());
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameRightSide_Restart()
    {
        Restart_Game = true; CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Time.timeScale = 1.0f;
        Analytics.CustomEvent("CarFrameRightSide_Restart", new Dictionary<string, object>());
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameFrontBumper_Restart()
    {
        Restart_Game = true; CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Time.timeScale = 1.0f;
        Analytics.CustomEvent("CarFrameFrontBumper_Restart", new Dictionary<string, object>());
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameBackBumper_Restart()
    {
        Restart_Game = true; CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Time.timeScale = 1.0f;
        Analytics.CustomEvent("CarFrameBackBumper_Restart", new Dictionary<string, object>());
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameTyreChange_Restart()
    {
        Restart_Game = true; CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Time.timeScale = 1.0f;
        Analytics.CustomEvent("CarFrameTyreChange_Restart", new Dictionary<string, object>());
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameDashBoard_Restart()
    {
        Restart_Game = true; CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Time.timeScale = 1.0f;
        Analytics.CustomEvent("CarFrameDashBoard_Restart", new Dictionary<string, object>());
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameEngine_Restart()
    {
        Restart_Game = true; CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Time.timeScale = 1.0f;
        Analytics.CustomEvent("CarFrameEngine_Restart", new Dictionary<string, object>());
        SceneManager.LoadScene("CarAssembly");
    }



    /// <summary>
    /// Every _MainMenu handler does the same steps: log the event, play the click, hide the task
    /// panels and environment, reset timeScale so the 0.1 second Invoke can elapse, show Loading,
    /// then let GO_To_MainMenu start the load. Only this TopView handler also sends the CallAndroid
    /// request.
    /// </summary>
    public void CarFrameTopView_MainMenu()
    {
        Analytics.CustomEvent("CarFrameTopView_To_MainMenu", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        Time.timeScale = 1.0f;
        Loading.SetActive(true);

        Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameSideView_MainMenu()
    {
        Analytics.CustomEvent("CarFrameSideView_To_MainMenu", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        Time.timeScale = 1.0f;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameFront_MainMenu()
    {
        Analytics.CustomEvent("CarFrameFront_To_MainMenu", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        Time.timeScale = 1.0f;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameBack_MainMenu()
    {
        Analytics.CustomEvent("CarFrameBack_To_MainMenu", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        Time.timeScale = 1.0f;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameRightSide_MainMenu()
    {
        Analytics.CustomEvent("CarFrameRightSide_To_MainMenu", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        Time.timeScale = 1.0f;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    /// <summary>
    /// The event name follows this method's spelling, so it differs from the name
    /// CarFrameFrontBumper_Restart sends. Analytics queries must use each string exactly as
    /// written.
    /// </summary>
    public void CarFrameFrontBumber_MainMenu()
    {
        Analytics.CustomEvent("CarFrameFrontBumber_To_MainMenu", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        Time.timeScale = 1.0f;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameBackBumber_MainMenu()
    {
        Analytics.CustomEvent("CarFrameBackBumber_To_MainMenu", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        Time.timeScale = 1.0f;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameTyreChange_MainMenu()
    {
        Analytics.CustomEvent("CarFrameTyreChange_To_MainMenu", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        Time.timeScale = 1.0f;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameDashBoard_MainMenu()
    {
        Analytics.CustomEvent("CarFrameDashBoard_To_MainMenu", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        Time.timeScale = 1.0f;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameEngine_MainMenu()
    {
        Analytics.CustomEvent("CarFrameEngine_To_MainMenu", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        CarTasks_Pannels.SetActive(false); CarTasks_Env.SetActive(false);
        Time.timeScale = 1.0f;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }


    /// <summary>
    /// Runs only through Invoke from the _MainMenu handlers. It enables the AudioListener on
    /// Canvas_AudioListener and sets CheckMainMenuLoad.Tab_2_Continue before the asynchronous
    /// MainMenu load starts, so the flag is already true once that load begins.
    /// </summary>
    void GO_To_MainMenu()
    {
        Canvas_AudioListener.GetComponent<AudioListener>().enabled = true;
        CheckMainMenuLoad.Tab_2_Continue = true;
        SceneManager.LoadSceneAsync("MainMenu");
    }

    /// <summary>
    /// This is the only step that sets StartAssembleProcess to 1, which stops Start from resetting
    /// progress on later reloads. Both key sets move to task 2 before Refresh_Scene reloads, so the
    /// next Update shows CarFrame[1] and the counter 2/6.
    /// </summary>
    public void Task1Complete()
    {
        string eventName = "Frame";
        var p = new Dictionary<string, object>() { { "FrameComplete", "Complete" } };
        Analytics.CustomEvent(eventName, p);
        CharacterPlayScript.CheckCompleteFirst = false; 
        PlayerPrefs.SetInt("StartAssembleProcess", 1);
        Loading.SetActive(true);
        // All six keys in each set are written, not just the two that change, so afterwards
        // exactly one L_Task key and one R_Task key hold 1, whatever they held before.
        PlayerPrefs.SetInt("L_Task1", 0); PlayerPrefs.SetInt("L_Task2", 1); PlayerPrefs.SetInt("L_Task3", 0); PlayerPrefs.SetInt("L_Task4", 0); PlayerPrefs.SetInt("L_Task5", 0); PlayerPrefs.SetInt("L_Task6", 0);
        PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 1); PlayerPrefs.SetInt("R_Task3", 0); PlayerPrefs.SetInt("R_Task4", 0); PlayerPrefs.SetInt("R_Task5", 0); PlayerPrefs.SetInt("R_Task6", 0);
 
        Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        // Loading is shown before the 0.1 second delay and stays up until the reload replaces the
        // scene.
        Invoke("Refresh_Scene", 0.1f);
    }
    /// <summary>
    /// Tasks 2 to 5 follow the same pattern: log completion, show Loading, move the one-hot L and R
    /// keys forward by one, and reload the active scene after 0.1 seconds. Worked case: after this
    /// call L_Task3 = 1, so the reloaded scene's Update shows CarFrame[2] and writes 3/6.
    /// </summary>
    public void Task2Complete()
    {
        string eventName = "Seat";
        var p = new Dictionary<string, object>() { { "CarSeatComplete", "Complete" } };
        Analytics.CustomEvent(eventName, p);
        Loading.SetActive(true);
        PlayerPrefs.SetInt("L_Task1", 0); PlayerPrefs.SetInt("L_Task2", 0); PlayerPrefs.SetInt("L_Task3", 1); PlayerPrefs.SetInt("L_Task4", 0); PlayerPrefs.SetInt("L_Task5", 0); PlayerPrefs.SetInt("L_Task6", 0);
        PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 0); PlayerPrefs.SetInt("R_Task3", 1); PlayerPrefs.SetInt("R_Task4", 0); PlayerPrefs.SetInt("R_Task5", 0); PlayerPrefs.SetInt("R_Task6", 0);

        Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("Refresh_Scene", 0.1f);
    }
    public void Task3Complete()
    {
        string eventName = "ColorBody";
        var p = new Dictionary<string, object>() { { "CarColorBodyComplete", "Complete" } };
        Analytics.CustomEvent(eventName, p);
        Loading.SetActive(true);
        PlayerPrefs.SetInt("L_Task1", 0); PlayerPrefs.SetInt("L_Task2", 0); PlayerPrefs.SetInt("L_Task3", 0); PlayerPrefs.SetInt("L_Task4", 1); PlayerPrefs.SetInt("L_Task5", 0); PlayerPrefs.SetInt("L_Task6", 0);
        PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 0); PlayerPrefs.SetInt("R_Task3", 0); PlayerPrefs.SetInt("R_Task4", 1); PlayerPrefs.SetInt("R_Task5", 0); PlayerPrefs.SetInt("R_Task6", 0);

        Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("Refresh_Scene", 0.1f);
    }
    public void Task4Complete()
    {
        string eventName = "ChangeTyre";
        var p = new Dictionary<string, object>() { { "CarChangeTyreComplete", "Complete" } };
        Analytics.CustomEvent(eventName, p);
        Loading.SetActive(true);
        // Also resets the six CF_P_Wheel keys to 0, so the values they held from the tyre step
        // start at 0 if that step is played again.
        PlayerPrefs.SetInt("CF_P_Wheel_1", 0); PlayerPrefs.SetInt("CF_P_Wheel_2", 0); PlayerPrefs.SetInt("CF_P_Wheel_3", 0); PlayerPrefs.SetInt("CF_P_Wheel_4", 0); PlayerPrefs.SetInt("CF_P_Wheel_5", 0); PlayerPrefs.SetInt("CF_P_Wheel_6", 0);
        PlayerPrefs.SetInt("L_Task1", 0); PlayerPrefs.SetInt("L_Task2", 0); PlayerPrefs.SetInt("L_Task3", 0); PlayerPrefs.SetInt("L_Task4", 0); PlayerPrefs.SetInt("L_Task5", 1); PlayerPrefs.SetInt("L_Task6", 0);
        PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 0); PlayerPrefs.SetInt("R_Task3", 0); PlayerPrefs.SetInt("R_Task4", 0); PlayerPrefs.SetInt("R_Task5", 1); PlayerPrefs.SetInt("R_Task6", 0);

        Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("Refresh_Scene", 0.1f);
    }
    public void Task5Complete()
    {
        string eventName = "DashBoard";
        var p = new Dictionary<string, object>() { { "CarDashBoardComplete", "Complete" } };
        Analytics.CustomEvent(eventName, p);
        Loading.SetActive(true);
        PlayerPrefs.SetInt("L_Task1", 0); PlayerPrefs.SetInt("L_Task2", 0); PlayerPrefs.SetInt("L_Task3", 0); PlayerPrefs.SetInt("L_Task4", 0); PlayerPrefs.SetInt("L_Task5", 0); PlayerPrefs.SetInt("L_Task6", 1);
        PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 0); PlayerPrefs.SetInt("R_Task3", 0); PlayerPrefs.SetInt("R_Task4", 0); PlayerPrefs.SetInt("R_Task5", 0); PlayerPrefs.SetInt("R_Task6", 1);

        Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("Refresh_Scene", 0.1f);
    }
    /// <summary>
    /// Ends the run. StartAssembleProcess goes back to 0, so the next Start in this scene seeds
    /// task 1 again. Every R_Task key is cleared, so a Restart_Game pass restores no frame. L_Task6
    /// stays at 1 until that reseed. Loading then leads to ModeSelection instead of a reload.
    /// </summary>
    public void Task6Complete()
    {
        // Achievement11 is set before revealAcheivements runs, so anything that call reads from it
        // already sees true.
        Achievement11 = true;
        leaderboard.revealAcheivements();
        string eventName = "Engine";
        var p = new Dictionary<string, object>() { { "CarEngineComplete", "Complete" } };
        Analytics.CustomEvent(eventName, p);
        Loading.SetActive(true);
        PlayerPrefs.SetInt("StartAssembleProcess", 0);
        PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 0); PlayerPrefs.SetInt("R_Task3", 0); PlayerPrefs.SetInt("R_Task4", 0); PlayerPrefs.SetInt("R_Task5", 0); PlayerPrefs.SetInt("R_Task6", 0);
        PlayerPrefs.SetInt("Second_CarAssembly_Complete",1);

        Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Invoke("Refresh_Scene2", 0.1f);
    }

    /// <summary>
    /// Writes Levels = 1 before the asynchronous ModeSelection load starts.
    /// </summary>
    void Refresh_Scene2()
    {
        PlayerPrefs.SetInt("Levels", 1);
        Application.LoadLevelAsync("ModeSelection");
    }


    /// <summary>
    /// Reloads the current scene by name, which creates a new instance of this component. Its Start
    /// and Update then read the task keys that the calling TaskNComplete just wrote.
    /// </summary>
    void Refresh_Scene()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }


    /// <summary>
    /// Runs two one-shot passes in order. The Check_Tasks pass switches CarFrame and the R_Task
    /// keys for tasks 2 to 6, then sets the counter for tasks 1 to 6; StartTask1 handles task 1's
    /// frame. The Restart_Game pass runs after it in the same frame, so its object changes override
    /// the first pass's.
    /// </summary>
    void Update()
    {
        if (Check_Tasks)
        {
            // Each block checks a different key and writes the full six-element frame and R_Task
            // sets. If more than one L_Task key were 1, the last matching block's choice would
            // stand.
            if (PlayerPrefs.GetInt("L_Task2") == 1)
            {
                string eventName = "Seat";
                var p = new Dictionary<string, object>() { { "CarSeatStart", "Start" } };
                Analytics.CustomEvent(eventName, p);

                CarFrame[0].SetActive(false); CarFrame[1].SetActive(true); CarFrame[2].SetActive(false); CarFrame[3].SetActive(false); CarFrame[4].SetActive(false); CarFrame[5].SetActive(false);
                // Copying the current task into the R_Task keys is what a later restart restores,
                // since the Restart_Game block below reads them.
                PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 1); PlayerPrefs.SetInt("R_Task3", 0); PlayerPrefs.SetInt("R_Task4", 0); PlayerPrefs.SetInt("R_Task5", 0); PlayerPrefs.SetInt("R_Task6", 0);
                // Black_Pannel is hidden once a task 2 to 6 frame is shown. For task 1 this pass
                // does not touch it.
                Black_Pannel.SetActive(false);
            }
            if (PlayerPrefs.GetInt("L_Task3") == 1)
            {
                string eventName = "ColorBody";
                var p = new Dictionary<string, object>() { { "CarColorBodyStart", "Start" } };
                Analytics.CustomEvent(eventName, p);

                CarFrame[0].SetActive(false); CarFrame[1].SetActive(false); CarFrame[2].SetActive(true); CarFrame[3].SetActive(false); CarFrame[4].SetActive(false); CarFrame[5].SetActive(false);
                PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 0); PlayerPrefs.SetInt("R_Task3", 1); PlayerPrefs.SetInt("R_Task4", 0); PlayerPrefs.SetInt("R_Task5", 0); PlayerPrefs.SetInt("R_Task6", 0);
                Black_Pannel.SetActive(false);
            }
            if (PlayerPrefs.GetInt("L_Task4") == 1)
            {
                string eventName = "ChangeTyre";
                var p = new Dictionary<string, object>() { { "CarChangeTyreStart", "Start" } };
                Analytics.CustomEvent(eventName, p);

                CarFrame[0].SetActive(false); CarFrame[1].SetActive(false); CarFrame[2].SetActive(false); CarFrame[3].SetActive(true); CarFrame[4].SetActive(false); CarFrame[5].SetActive(false);
                PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 0); PlayerPrefs.SetInt("R_Task3", 0); PlayerPrefs.SetInt("R_Task4", 1); PlayerPrefs.SetInt("R_Task5", 0); PlayerPrefs.SetInt("R_Task6", 0);
                Black_Pannel.SetActive(false);
            }
            if (PlayerPrefs.GetInt("L_Task5") == 1)
            {
                string eventName = "DashBoard";
                var p = new Dictionary<string, object>() { { "CarDashBoardStart", "Start" } };
                Analytics.CustomEvent(eventName, p);

                CarFrame[0].SetActive(false); CarFrame[1].SetActive(false); CarFrame[2].SetActive(false); CarFrame[3].SetActive(false); CarFrame[4].SetActive(true); CarFrame[5].SetActive(false);
                PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 0); PlayerPrefs.SetInt("R_Task3", 0); PlayerPrefs.SetInt("R_Task4", 0); PlayerPrefs.SetInt("R_Task5", 1); PlayerPrefs.SetInt("R_Task6", 0);
                Black_Pannel.SetActive(false);
            }
            if (PlayerPrefs.GetInt("L_Task6") == 1)
            {
                string eventName = "Engine";
                var p = new Dictionary<string, object>() { { "CarEngineStart", "Start" } };
                Analytics.CustomEvent(eventName, p);

                CarFrame[0].SetActive(false); CarFrame[1].SetActive(false); CarFrame[2].SetActive(false); CarFrame[3].SetActive(false); CarFrame[4].SetActive(false); CarFrame[5].SetActive(true);
                PlayerPrefs.SetInt("R_Task1", 0); PlayerPrefs.SetInt("R_Task2", 0); PlayerPrefs.SetInt("R_Task3", 0); PlayerPrefs.SetInt("R_Task4", 0); PlayerPrefs.SetInt("R_Task5", 0); PlayerPrefs.SetInt("R_Task6", 1);
                Black_Pannel.SetActive(false);
            }

             // A second chain of checks over the same keys sets the counter. Task 1 is the only
             // case here that shows Start_BG and sets CharacterPlayScript.CheckCompleteFirst to
             // true; tasks 2 to 6 set it false. Example: L_Task4 = 1 gives the text 4/6. If no key
             // holds 1, the text is left unchanged.
             if (PlayerPrefs.GetInt("L_Task1") == 1)
            {
                Start_BG.SetActive(true);
                CharacterPlayScript.CheckCompleteFirst = true;

                Count_Tasks.text = "1" + "/" + "6";
            }
            if (PlayerPrefs.GetInt("L_Task2") == 1)
            {
                CharacterPlayScript.CheckCompleteFirst = false; CharacterPlayScript.CheckCompleteFirst = false;

                Count_Tasks.text = "2" + "/" + "6";
            }
            if (PlayerPrefs.GetInt("L_Task3") == 1)
            {
                CharacterPlayScript.CheckCompleteFirst = false; CharacterPlayScript.CheckCompleteFirst = false;

                Count_Tasks.text = "3" + "/" + "6";
            }
            if (PlayerPrefs.GetInt("L_Task4") == 1)
            {
                CharacterPlayScript.CheckCompleteFirst = false; CharacterPlayScript.CheckCompleteFirst = false;

                Count_Tasks.text = "4" + "/" + "6";
            }
            if (PlayerPrefs.GetInt("L_Task5") == 1)
            {
                CharacterPlayScript.CheckCompleteFirst = false; CharacterPlayScript.CheckCompleteFirst = false;

                Count_Tasks.text = "5" + "/" + "6";
            }
            if (PlayerPrefs.GetInt("L_Task6") == 1)
            {
                CharacterPlayScript.CheckCompleteFirst = false; CharacterPlayScript.CheckCompleteFirst = false;

                Count_Tasks.text = "6" + "/" + "6";
            }

            // Cleared even when no key matched, so the pass does not repeat until Start or Next
            // sets Check_Tasks again.
            Check_Tasks = false;
        }

        // Restores the saved task after a restart reload. It shows CarAssembleProcess, hides
        // Start_BG and CarAssemble, and activates the frame for whichever R_Task key is 1.
        // Example: StartTask1 left R_Task1 = 1 and L_Task1 = 1, so the pass above shows Start_BG
        // and this block hides it again in the same frame. With every R_Task key at 0, as after
        // Task6Complete, nothing here changes.
        if (Restart_Game)
        {
            if (PlayerPrefs.GetInt("R_Task1") == 1)
            {
                CarAssembleProcess.SetActive(true); Start_BG.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false; CarAssemble.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(true); CarFrame[1].SetActive(false); CarFrame[2].SetActive(false); CarFrame[3].SetActive(false); CarFrame[4].SetActive(false); CarFrame[5].SetActive(false);
            }
            if (PlayerPrefs.GetInt("R_Task2") == 1)
            {
                CarAssembleProcess.SetActive(true); Start_BG.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false; CarAssemble.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(false); CarFrame[1].SetActive(true); CarFrame[2].SetActive(false); CarFrame[3].SetActive(false); CarFrame[4].SetActive(false); CarFrame[5].SetActive(false);
            }
            if (PlayerPrefs.GetInt("R_Task3") == 1)
            {
                CarAssembleProcess.SetActive(true); Start_BG.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false; CarAssemble.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(false); CarFrame[1].SetActive(false); CarFrame[2].SetActive(true); CarFrame[3].SetActive(false); CarFrame[4].SetActive(false); CarFrame[5].SetActive(false);
            }
            if (PlayerPrefs.GetInt("R_Task4") == 1)
            {
                CarAssembleProcess.SetActive(true); Start_BG.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false; CarAssemble.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(false); CarFrame[1].SetActive(false); CarFrame[2].SetActive(false); CarFrame[3].SetActive(true); CarFrame[4].SetActive(false); CarFrame[5].SetActive(false);
            }
            if (PlayerPrefs.GetInt("R_Task5") == 1)
            {
                CarAssembleProcess.SetActive(true); Start_BG.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false; CarAssemble.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(false); CarFrame[1].SetActive(false); CarFrame[2].SetActive(false); CarFrame[3].SetActive(false); CarFrame[4].SetActive(true); CarFrame[5].SetActive(false);
            }
            if (PlayerPrefs.GetInt("R_Task6") == 1)
            {
                CarAssembleProcess.SetActive(true); Start_BG.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false; CarAssemble.SetActive(false); CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(false); CarFrame[1].SetActive(false); CarFrame[2].SetActive(false); CarFrame[3].SetActive(false); CarFrame[4].SetActive(false); CarFrame[5].SetActive(true);
            }

            // Cleared after one pass so the restore does not repeat every frame. The next restart
            // handler sets it again before reloading.
            Restart_Game = false;
        }
    }
}
