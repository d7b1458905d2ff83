/*
 * Plays a timed customer scene as a chain of Invoke calls. Start shows the first customer and
 * schedules T3. T3, T2, T_1_1, T_1, T_2 and T_4 then follow at intervals of 1, 3, 4, 1, 4 and 1
 * seconds, about 14 seconds in all. Every step runs only while the static Check_Skip is true, so
 * clearing it from elsewhere stops the chain at the next step. T_4 hides the skip button and clip,
 * writes Splash 0, Main 0 and Levels 1 to PlayerPrefs, raises Select_Level.StartAnim7 and
 * CheckLevels.Check_Levels, then clears Check_Skip.
 */
using UnityEngine;

public class CarFuelClip8 : MonoBehaviour
{
    public GameObject CarFuel_Skip, Mechanic, CarFuel_Clip7, CarFuel;
    public GameObject[] Customers;
    public GameObject CarFuelClip, StartGamePannelAnim;
    public GameObject[] Text_;
    public static bool Check_Skip;

    void Start()
    {
        Check_Skip = true;
        Customers[0].SetActive(true);

        Invoke("T3", 1f);
    }

    void T3()
    {
        if (Check_Skip == true)
        {
            Mechanic.SetActive(true);
            Customers[0].GetComponent<Animation>().Play("Walk");
            Invoke("T2", 3f);
        }

    }

    void T2()
    {
        if (Check_Skip == true)
        {
            CarFuelClip.SetActive(true);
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
            // Replaces the first caption with the second, so Text_ needs at least two entries.
            Text_[1].SetActive(true);
            Text_[0].SetActive(false);
            Invoke("T_2", 4f);
        }

    }
    void T_2()
    {
        if (Check_Skip == true)
        {
            Text_[1].SetActive(false);
            CarFuelClip.SetActive(false);
            StartGamePannelAnim.SetActive(true);
            Invoke("T_4", 1f);
        }

    }

    void T_4()
    {
        if (Check_Skip == true)
        {
            CarFuel_Skip.SetActive(false);
            Select_Level.StartAnim7 = true;
            PlayerPrefs.SetInt("Splash", 0);
            PlayerPrefs.SetInt("Main", 0);
            PlayerPrefs.SetInt("Levels", 1);
            CheckLevels.Check_Levels = true;
            CarFuel_Clip7.SetActive(false);
            Check_Skip = false;
        }

    }
}
