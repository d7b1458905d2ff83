/*
 * Plays a timed customer scene as a chain of Invoke calls. Each step runs only while the static
 * Check_Skip is true, so clearing it stops the chain at the next step. Five seconds in, T_11 drops
 * Time.timeScale to 0.1. Because Invoke delays run on scaled time, T_22 restores normal speed
 * about ten real seconds later. The captions then move from Text_[0] to Text_[2]. Finally T_4
 * hides the skip button and clip, writes Splash 0, Main 0 and Levels 1 to PlayerPrefs, raises
 * Select_Level.StartAnim6 and CheckLevels.Check_Levels, and clears Check_Skip.
 */
using UnityEngine;

public class CarPaintClip_Script : MonoBehaviour {
    public GameObject CarPaint_Skip,Mechanic,CarPaint_Clip7, CarPaint;
    public GameObject[] Customers;
    public GameObject CarPaintClip, StartGamePannelAnim;
    public GameObject[] Text_;
    public static bool Check_Skip;
    void Start ()
    {
        Check_Skip = true;
        Customers[0].SetActive(true);
        Invoke("T_11", 5f);
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    void T_11()
    {
        if (Check_Skip == true)
        {
            Time.timeScale = 0.1f;
            // One second of game time at scale 0.1 takes about ten seconds of real time.
            Invoke("T_22", 1f);
        }

    }

    void T_22()
    {
        if (Check_Skip == true)
        {
            // From here on every delay counts normal seconds again.
            Time.timeScale = 1f;
            Invoke("T3", 6f);
        }
    }

    void T3()
    {
        if (Check_Skip == true)
        {
            Mechanic.SetActive(true);
            Customers[0].GetComponent<Animation>().Play("Walk");
            Invoke("T2", 4f);
        }

    }

    void T2()
    {
        if (Check_Skip == true)
        {
            CarPaintClip.SetActive(true);
            Customers[0].GetComponent<Animation>().Play("talk2");
            Invoke("T_1_1", 4);
        }

    }

    void T_1_1()
    {
        if (Check_Skip == true)
        {
            Customers[0].GetComponent<Animation>().Play("idle1");
            Invoke("T_1", 1f);
        }

    }

    void T_1()
    {
        if (Check_Skip == true)
        {
            Customers[0].GetComponent<Animation>().Play("talk2");
            Text_[1].SetActive(true);
            Text_[0].SetActive(false);
            Invoke("T_2_1", 4f);
        }

    }

    void T_2_1()
    {
        if (Check_Skip == true)
        {
            // This is the third caption, so Text_ needs at least three entries.
            Text_[2].SetActive(true);
            Text_[1].SetActive(false);
            Customers[0].GetComponent<Animation>().Play("idle1");
            Invoke("T_2_2", 1f);
        }

    }

    void T_2_2()
    {
        if (Check_Skip == true)
        {
            Customers[0].GetComponent<Animation>().Play("talk2");
            Invoke("T_2", 4f);
        }

    }

    void T_2()
    {
        if (Check_Skip == true)
        {
            Text_[2].SetActive(false);
            CarPaintClip.SetActive(false);
            StartGamePannelAnim.SetActive(true);
            Invoke("T_4", 1f);
        }

    }

    void T_4()
    {
        if (Check_Skip == true)
        {
            CarPaint_Skip.SetActive(false);
            Select_Level.StartAnim6 = true;
            PlayerPrefs.SetInt("Splash", 0);
            PlayerPrefs.SetInt("Main", 0);
            PlayerPrefs.SetInt("Levels", 1);
            CheckLevels.Check_Levels = true;
            CarPaint_Clip7.SetActive(false);
            Check_Skip = false;
        }

    }
}
