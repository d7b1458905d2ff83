/*
 * Drives a four-option selection screen by toggling GameObjects. Character_Mechanics1–4 highlight
 * one option across the parallel Next, G and T arrays. Next1–4 confirm an option by enabling the
 * matching entry of Select_Character_Next and Select_Character_Next_Pannel, and they hide the
 * selection screen and its environment. The confirm, cash and navigation handlers record named
 * Analytics custom events. Home and the Escape key show Loading, wait 0.1 seconds via Invoke, then
 * hide the screen, set CheckMainMenuLoad.Tab_2_Continue and start loading the MainMenu scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;


public class Select_Character : MonoBehaviour
{
    public GameObject Loading;
    public AudioClip Click;

    public GameObject Select_Character1;
    public GameObject Select_Character_Env;
    /// <summary>
    /// Indexed 0 to 3 by Next1–Next4. This array and Select_Character_Next_Pannel each need at
    /// least four elements, or the handlers throw IndexOutOfRangeException.
    /// </summary>
    public GameObject[] Select_Character_Next;
    public GameObject[] Select_Character_Next_Pannel;
    public GameObject Not_Enough_Cash;

    /// <summary>
    /// Next, G and T are kept one-hot together. Character_MechanicsN enables index N-1 in all three
    /// arrays and disables the other three entries, so each array needs at least four elements.
    /// </summary>
    public GameObject[] Next;

    public GameObject[] T;
    public GameObject[] G;

    // Start is called before the first frame update
    void Start()
    {

    }
    /// <summary>
    /// Highlights option 1 without leaving the screen. The four Character_Mechanics methods differ
    /// only in which index stays active; for example, Character_Mechanics3 leaves index 2 on and
    /// turns indexes 0, 1 and 3 off.
    /// </summary>
    public void Character_Mechanics1()
    {
        Next[0].SetActive(true);
        Next[1].SetActive(false);
        Next[2].SetActive(false);
        Next[3].SetActive(false);



        G[0].SetActive(true);
        G[1].SetActive(false);
        G[2].SetActive(false);
        G[3].SetActive(false);

        T[0].SetActive(true);
        T[1].SetActive(false);
        T[2].SetActive(false);
        T[3].SetActive(false);
    }
    public void Character_Mechanics2()
    {
        Next[0].SetActive(false);
        Next[1].SetActive(true);
        Next[2].SetActive(false);
        Next[3].SetActive(false);

        G[0].SetActive(false);
        G[1].SetActive(true);
        G[2].SetActive(false);
        G[3].SetActive(false);

        T[0].SetActive(false);
        T[1].SetActive(true);
        T[2].SetActive(false);
        T[3].SetActive(false);
    }
    public void Character_Mechanics3()
    {
        Next[0].SetActive(false);
        Next[1].SetActive(false);
        Next[2].SetActive(true);
        Next[3].SetActive(false);

        G[0].SetActive(false);
        G[1].SetActive(false);
        G[2].SetActive(true);
        G[3].SetActive(false);

        T[0].SetActive(false);
        T[1].SetActive(false);
        T[2].SetActive(true);
        T[3].SetActive(false);
    }
    public void Character_Mechanics4()
    {
        Next[0].SetActive(false);
        Next[1].SetActive(false);
        Next[2].SetActive(false);
        Next[3].SetActive(true);

        G[0].SetActive(false);
        G[1].SetActive(false);
        G[2].SetActive(false);
        G[3].SetActive(true);

        T[0].SetActive(false);
        T[1].SetActive(false);
        T[2].SetActive(false);
        T[3].SetActive(true);
    }
    /// <summary>
    /// Confirms option 1 by enabling entry 0 of both Next arrays and turning the other three off.
    /// It also hides Select_Character1 and its environment, so only the chosen panel remains
    /// visible.
    /// </summary>
    public void Next1()
    {
        Analytics.CustomEvent("Mechanics_1_Select", new Dictionary<string, object>());

        Select_Character_Next[0].SetActive(true);
        Select_Character_Next[1].SetActive(false);
        Select_Character_Next[2].SetActive(false);
        Select_Character_Next[3].SetActive(false);

        Select_Character_Next_Pannel[0].SetActive(true);
        Select_Character_Next_Pannel[1].SetActive(false);
        Select_Character_Next_Pannel[2].SetActive(false);
        Select_Character_Next_Pannel[3].SetActive(false);

        Select_Character1.SetActive(false);
        Select_Character_Env.SetActive(false);
        // The same marker log and bridge call with "chaping" close Next1–Next4, Ads and Home.
        Debug.Log("!!!!!!-------³ðÆÁ-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    public void Next2()
    {
        Analytics.CustomEvent("Mechanics_2_Select", new Dictionary<string, object>());
        Select_Character_Next[0].SetActive(false);
        Select_Character_Next[1].SetActive(true);
        Select_Character_Next[2].SetActive(false);
        Select_Character_Next[3].SetActive(false);

        Select_Character_Next_Pannel[0].SetActive(false);
        Select_Character_Next_Pannel[1].SetActive(true);
        Select_Character_Next_Pannel[2].SetActive(false);
        Select_Character_Next_Pannel[3].SetActive(false);

        Select_Character1.SetActive(false);
        Select_Character_Env.SetActive(false);
        Debug.Log("!!!!!!-------³ðÆÁ-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    public void Next3()
    {
        Analytics.CustomEvent("Mechanics_3_Select", new Dictionary<string, object>());
        Select_Character_Next[0].SetActive(false);
        Select_Character_Next[1].SetActive(false);
        Select_Character_Next[2].SetActive(true);
        Select_Character_Next[3].SetActive(false);

        Select_Character_Next_Pannel[0].SetActive(false);
        Select_Character_Next_Pannel[1].SetActive(false);
        Select_Character_Next_Pannel[2].SetActive(true);
        Select_Character_Next_Pannel[3].SetActive(false);

        Select_Character1.SetActive(false);
        Select_Character_Env.SetActive(false);
        Debug.Log("!!!!!!-------³ðÆÁ-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    public void Next4()
    {
        Analytics.CustomEvent("Mechanics_4_Select", new Dictionary<string, object>());
        Select_Character_Next[0].SetActive(false);
        Select_Character_Next[1].SetActive(false);
        Select_Character_Next[2].SetActive(false);
        Select_Character_Next[3].SetActive(true);

        Select_Character_Next_Pannel[0].SetActive(false);
        Select_Character_Next_Pannel[1].SetActive(false);
        Select_Character_Next_Pannel[2].SetActive(false);
        Select_Character_Next_Pannel[3].SetActive(true);

        Select_Character1.SetActive(false);
        Select_Character_Env.SetActive(false);
        Debug.Log("!!!!!!-------³ðÆÁ-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    /// <summary>
    /// Shows Not_Enough_Cash after recording the event; nothing in this class hides it again.
    /// </summary>
    public void Ads()
    {
        Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
        Not_Enough_Cash.SetActive(true);
        Debug.Log("!!!!!!-------³ðÆÁ-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }
    public void Home()
    {
        // The click sound plays unless the int stored under "B" is 1. GetInt returns 0 for a
        // missing key, so the sound plays by default.
        if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
        Analytics.CustomEvent("Select_Mechanics_Back_MainMenu", new Dictionary<string, object>());
        Loading.SetActive(true);
        // Invoke finds the method by name, so renaming Select_Character_B2 breaks this without a
        // compile error. The 0.1 second delay keeps Loading active for at least a frame before the
        // scene change begins.
        Invoke("Select_Character_B2", 0.1f);
        Debug.Log("!!!!!!-------³ðÆÁ-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// Reached only through Invoke. The static flag is set before the asynchronous load starts, so
    /// it already holds true while MainMenu loads.
    /// </summary>
    void Select_Character_B2()
    {
        Select_Character1.SetActive(false);
        Select_Character_Env.SetActive(false);
        CheckMainMenuLoad.Tab_2_Continue = true;
        Application.LoadLevelAsync("MainMenu");
    }
    void Update()
    {
        // Escape mirrors Home but does not log the marker or call the Android bridge. Each press
        // schedules another delayed call to Select_Character_B2.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Analytics.CustomEvent("Select_Mechanics_BackKey", new Dictionary<string, object>());
            if (PlayerPrefs.GetInt("B") != 1) { AudioSource.PlayClipAtPoint(Click, transform.position); }
            Loading.SetActive(true);
            Invoke("Select_Character_B2", 0.1f);


        }
    }
}
