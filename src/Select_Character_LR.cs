/*
 * Handles a three-option screen with R1–R3, each of which leaves index 0–2 active in N, T and C
 * while setting every R entry active. Back and the Escape key restore Select_Character1 and
 * Select_Character_Env and hide Select_C_Off and Select_C_Env. Both also set the static flags
 * Splash.Check_Splash, CheckLevels.Check_Levels and CheckMain.Check_Main to true.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class Select_Character_LR : MonoBehaviour
{
    public GameObject Select_Character1;
    public GameObject Select_Character_Env;
    public GameObject Not_Enough_Cash;
    public GameObject Select_C_Off;
    public GameObject Select_C_Env;

    /// <summary>
    /// R, N, T and C each need at least three elements, because indexes 0 to 2 match R1 to R3.
    /// </summary>
    public GameObject[] R;
    public GameObject[] N;
    public GameObject[] T;
    public GameObject[] C;

    public void Ads()
    {
        Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
        Not_Enough_Cash.SetActive(true);
    }
    public void Back()
    {
        Analytics.CustomEvent("Select_Mechanics_OutFit_Back_MainMenu", new Dictionary<string, object>());
        // The flags are set before the screen swap. The Escape path in Update repeats these steps
        // with its own event name but without the marker log and the bridge call.
        Splash.Check_Splash = true;
        CheckLevels.Check_Levels = true;
        CheckMain.Check_Main = true;
        Select_Character1.SetActive(true);
        Select_Character_Env.SetActive(true);

        Select_C_Off.SetActive(false);
        Select_C_Env.SetActive(false);
        Debug.Log("!!!!!!-------³ðÆÁ-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Analytics.CustomEvent("Select_Mechanics_OutFit_BackKey", new Dictionary<string, object>());
            Splash.Check_Splash = true;
            CheckLevels.Check_Levels = true;
            CheckMain.Check_Main = true;
            Select_Character1.SetActive(true);
            Select_Character_Env.SetActive(true);

            Select_C_Off.SetActive(false);
            Select_C_Env.SetActive(false);
        }
    }
    /// <summary>
    /// Selects option 1: N[0], T[0] and C[0] turn on and the other N, T and C entries turn off. All
    /// three R entries are set active, as they are in R2 and R3.
    /// </summary>
    public void R1()
    {
        R[1].SetActive(true);
        N[0].SetActive(true);
        T[0].SetActive(true);

        C[0].SetActive(true);
        C[1].SetActive(false);
        C[2].SetActive(false);


        R[0].SetActive(true);
        N[1].SetActive(false);
        T[1].SetActive(false);

        R[2].SetActive(true);
        N[2].SetActive(false);
        T[2].SetActive(false);
        Debug.Log("!!!!!!-------³ðÆÁ-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    /// <summary>
    /// Same pattern for index 1. The calls run in a different order, but the end state is one-hot
    /// at index 1 in N, T and C.
    /// </summary>
    public void R2()
    {
        R[2].SetActive(true);
        N[1].SetActive(true);
        T[1].SetActive(true);
        R[1].SetActive(true);
        N[0].SetActive(false);
        T[0].SetActive(false);

        C[1].SetActive(true);
        C[0].SetActive(false);
        C[2].SetActive(false);


        R[0].SetActive(true);
        N[2].SetActive(false);
        T[2].SetActive(false);
        Debug.Log("!!!!!!-------³ðÆÁ-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
    /// <summary>
    /// Same pattern for index 2, leaving N[2], T[2] and C[2] as the only active entries of those
    /// arrays.
    /// </summary>
    public void R3()
    {
        R[0].SetActive(true);
        N[2].SetActive(true);
        T[2].SetActive(true);

        R[1].SetActive(true);
        N[1].SetActive(false);
        T[1].SetActive(false);

        C[2].SetActive(true);
        C[0].SetActive(false);
        C[1].SetActive(false);


        R[2].SetActive(true);
        N[0].SetActive(false);
        T[0].SetActive(false);
        Debug.Log("!!!!!!-------³ðÆÁ-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");

    }
}
