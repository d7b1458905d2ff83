/*
 * Shows one of six rim objects according to saved PlayerPrefs flags, repeating the check every
 * frame for about two seconds after the component starts and then stopping. Start opens that
 * window, Update applies the saved choice, and t1 closes it.
 */
using UnityEngine;

public class FuelRimsPlayerPrefs : MonoBehaviour
{
    /// <summary>
    /// True while saved rims are being applied; set by Start and cleared by t1.
    /// </summary>
    bool Rims_Check;
    public GameObject[] Rims;

    void Start()
    {
        Rims_Check = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (Rims_Check == true)
        {
            // Keys are tested in order from D_Rims1 to D_Rims6, and the first one whose value is 1
            // wins. For example, if D_Rims2 and D_Rims4 are both 1, only element 1 is shown. A
            // missing key reads as 0, and if no key is 1 the rims keep their current states.
            if (PlayerPrefs.GetInt("D_Rims1") == 1)
            {
                // Rims needs at least six entries, or this indexing throws.
                Rims[0].SetActive(true); Rims[1].SetActive(false); Rims[2].SetActive(false); Rims[3].SetActive(false); Rims[4].SetActive(false); Rims[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("D_Rims2") == 1)
            {
                Rims[0].SetActive(false); Rims[1].SetActive(true); Rims[2].SetActive(false); Rims[3].SetActive(false); Rims[4].SetActive(false); Rims[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("D_Rims3") == 1)
            {
                Rims[0].SetActive(false); Rims[1].SetActive(false); Rims[2].SetActive(true); Rims[3].SetActive(false); Rims[4].SetActive(false); Rims[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("D_Rims4") == 1)
            {
                Rims[0].SetActive(false); Rims[1].SetActive(false); Rims[2].SetActive(false); Rims[3].SetActive(true); Rims[4].SetActive(false); Rims[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("D_Rims5") == 1)
            {
                Rims[0].SetActive(false); Rims[1].SetActive(false); Rims[2].SetActive(false); Rims[3].SetActive(false); Rims[4].SetActive(true); Rims[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("D_Rims6") == 1)
            {
                Rims[0].SetActive(false); Rims[1].SetActive(false); Rims[2].SetActive(false); Rims[3].SetActive(false); Rims[4].SetActive(false); Rims[5].SetActive(true);
            }
            // This is scheduled again on every frame of the window, so t1 first runs about two
            // seconds after the first such frame.
            Invoke("t1", 2.0f);
        }

    }
    void t1()
    {
        Rims_Check = false;

    }
}
