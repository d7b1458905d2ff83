/*
 * While the static flag BulbCheck is true, each frame checks the saved integers Bulb1 to Bulb6 in
 * that order. The first one equal to 1 hides Bulb_Dummy and shows only the matching entry of Bulb,
 * hiding the other five. If no key is 1, the dummy and all bulbs keep their current state. Each
 * checked frame also schedules t1 two seconds later, which clears the flag and ends the refresh.
 */
using UnityEngine;

public class Bulb_PlayerPref1 : MonoBehaviour
{

    /// <summary>
    /// This flag is shared by all instances and cleared only by t1.
    /// </summary>
    public static bool BulbCheck = false;
 
    /// <summary>
    /// Any saved bulb choice hides this placeholder, and nothing here shows it again.
    /// </summary>
    public GameObject Bulb_Dummy;
    /// <summary>
    /// At least six entries are needed. Index i matches key Bulb(i+1), so Bulb4 maps to Bulb[3].
    /// </summary>
    public GameObject[] Bulb;

    // Use this for initialization
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        if (BulbCheck == true)
        {
            // A missing key reads as 0, so unsaved bulbs never match. When several keys are 1, the
            // lowest-numbered one wins.
            if (PlayerPrefs.GetInt("Bulb1") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(true);
                Bulb[1].SetActive(false);
                Bulb[2].SetActive(false);
                Bulb[3].SetActive(false);
                Bulb[4].SetActive(false);
                Bulb[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Bulb2") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(false);
                Bulb[1].SetActive(true);
                Bulb[2].SetActive(false);
                Bulb[3].SetActive(false);
                Bulb[4].SetActive(false);
                Bulb[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Bulb3") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(false);
                Bulb[1].SetActive(false);
                Bulb[2].SetActive(true);
                Bulb[3].SetActive(false);
                Bulb[4].SetActive(false);
                Bulb[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Bulb4") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(false);
                Bulb[1].SetActive(false);
                Bulb[2].SetActive(false);
                Bulb[3].SetActive(true);
                Bulb[4].SetActive(false);
                Bulb[5].SetActive(false);

            }
            else if (PlayerPrefs.GetInt("Bulb5") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(false);
                Bulb[1].SetActive(false);
                Bulb[2].SetActive(false);
                Bulb[3].SetActive(false);
                Bulb[4].SetActive(true);
                Bulb[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Bulb6") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(false);
                Bulb[1].SetActive(false);
                Bulb[2].SetActive(false);
                Bulb[3].SetActive(false);
                Bulb[4].SetActive(false);
                Bulb[5].SetActive(true);
            }
            // This is repeated on every frame the flag stays true, so t1 calls pile up, and the
            // flag drops about two seconds after the first check.
            Invoke("t1", 2f);
        }
    }
    /// <summary>
    /// Clearing the flag stops the per-frame PlayerPrefs reads until the flag is set again.
    /// </summary>
    void t1()
    {
        BulbCheck = false;
    }
}
