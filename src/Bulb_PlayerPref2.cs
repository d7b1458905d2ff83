/*
 * The bulbs are refreshed from the saved keys "2Bulb1" to "2Bulb6" while this class's own static
 * BulbCheck is true, independently of the first bulb script. The first key equal to 1 hides
 * Bulb_Dummy and activates only the matching Bulb entry, deactivating the other five. If none is
 * 1, nothing changes. Every checked frame also schedules t1 two seconds later, which clears the
 * flag so the refresh stops.
 */
using UnityEngine;

public class Bulb_PlayerPref2 : MonoBehaviour
{

    /// <summary>
    /// This flag is separate from Bulb_PlayerPref1.BulbCheck, so each set of bulbs is refreshed
    /// only when its own flag is set.
    /// </summary>
    public static bool BulbCheck = false;

    public GameObject Bulb_Dummy;
    /// <summary>
    /// At least six entries are needed, with index i tied to key "2Bulb" followed by i+1. For
    /// example, "2Bulb5" maps to Bulb[4].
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
            // GetInt yields 0 for an absent key. Checking in order means "2Bulb1" takes priority
            // over any later key that is also 1.
            if (PlayerPrefs.GetInt("2Bulb1") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(true);
                Bulb[1].SetActive(false);
                Bulb[2].SetActive(false);
                Bulb[3].SetActive(false);
                Bulb[4].SetActive(false);
                Bulb[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("2Bulb2") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(false);
                Bulb[1].SetActive(true);
                Bulb[2].SetActive(false);
                Bulb[3].SetActive(false);
                Bulb[4].SetActive(false);
                Bulb[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("2Bulb3") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(false);
                Bulb[1].SetActive(false);
                Bulb[2].SetActive(true);
                Bulb[3].SetActive(false);
                Bulb[4].SetActive(false);
                Bulb[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("2Bulb4") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(false);
                Bulb[1].SetActive(false);
                Bulb[2].SetActive(false);
                Bulb[3].SetActive(true);
                Bulb[4].SetActive(false);
                Bulb[5].SetActive(false);

            }
            else if (PlayerPrefs.GetInt("2Bulb5") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(false);
                Bulb[1].SetActive(false);
                Bulb[2].SetActive(false);
                Bulb[3].SetActive(false);
                Bulb[4].SetActive(true);
                Bulb[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("2Bulb6") == 1)
            {
                Bulb_Dummy.SetActive(false);
                Bulb[0].SetActive(false);
                Bulb[1].SetActive(false);
                Bulb[2].SetActive(false);
                Bulb[3].SetActive(false);
                Bulb[4].SetActive(false);
                Bulb[5].SetActive(true);
            }
            // A new call is queued each frame while the flag holds, and the first one to fire
            // clears it after about two seconds.
            Invoke("t1", 2f);
        }
    }
    /// <summary>
    /// Resetting the flag ends the refresh until the flag is set again.
    /// </summary>
    void t1()
    {
        BulbCheck = false;
    }
}
