/*
 * Shows one of six hammer objects, chosen by the first of the keys Hammer1 through Hammer6 stored
 * as 1, but only while the static flag HammerCheck is true. Once the flag is true, Update
 * re-applies the choice every frame and schedules t1, which clears the flag after two seconds.
 */
using UnityEngine;

public class HammerPlayerpref : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by every instance; while it is true, each instance refreshes its
    /// hammer display every frame.
    /// </summary>
    public static bool HammerCheck;
    /// <summary>
    /// Needs at least six entries in key order, because indices 0 to 5 are used directly.
    /// </summary>
    public GameObject[] Hammer;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(HammerCheck == true)
        {
            // Keys are checked in order: if both Hammer2 and Hammer4 are 1, only Hammer[1] shows.
            // If no key is 1, no object changes.
            if (PlayerPrefs.GetInt("Hammer1") == 1)
            {
                Hammer[0].SetActive(true);
                Hammer[1].SetActive(false);
                Hammer[2].SetActive(false);
                Hammer[3].SetActive(false);
                Hammer[4].SetActive(false);
                Hammer[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Hammer2") == 1)
            {
                Hammer[0].SetActive(false);
                Hammer[1].SetActive(true);
                Hammer[2].SetActive(false);
                Hammer[3].SetActive(false);
                Hammer[4].SetActive(false);
                Hammer[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Hammer3") == 1)
            {
                Hammer[0].SetActive(false);
                Hammer[1].SetActive(false);
                Hammer[2].SetActive(true);
                Hammer[3].SetActive(false);
                Hammer[4].SetActive(false);
                Hammer[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Hammer4") == 1)
            {
                Hammer[0].SetActive(false);
                Hammer[1].SetActive(false);
                Hammer[2].SetActive(false);
                Hammer[3].SetActive(true);
                Hammer[4].SetActive(false);
                Hammer[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Hammer5") == 1)
            {
                Hammer[0].SetActive(false);
                Hammer[1].SetActive(false);
                Hammer[2].SetActive(false);
                Hammer[3].SetActive(false);
                Hammer[4].SetActive(true);
                Hammer[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Hammer6") == 1)
            {
                Hammer[0].SetActive(false);
                Hammer[1].SetActive(false);
                Hammer[2].SetActive(false);
                Hammer[3].SetActive(false);
                Hammer[4].SetActive(false);
                Hammer[5].SetActive(true);
            }
            
            // Invoke runs on every frame the flag stays true, so several t1 calls queue up; the
            // first fires about two seconds after the flag was set.
            Invoke("t1", 2f);
        }
        
    }


    void t1()
    {
        // Ends the refresh window; later changes to the Hammer keys are not shown until the flag
        // is set again.
        HammerCheck = false;
    }
}
