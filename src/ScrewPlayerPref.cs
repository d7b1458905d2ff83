/*
 * Shows the one screw model picked in PlayerPrefs. While the static ScrewCheck is true, each frame
 * reads the keys Screw1 to Screw6 in that order, activates the matching entry of Screw and hides
 * the other five. About half a second after the first such frame, t1 clears ScrewCheck and the
 * checks stop.
 */
using UnityEngine;

public class ScrewPlayerPref : MonoBehaviour {

    /// <summary>
    /// Needs at least six entries: index 0 pairs with key Screw1, and so on through index 5 with
    /// Screw6.
    /// </summary>
    public GameObject[] Screw;

    public static bool ScrewCheck;
    void Start () {
		
	}
		
	void Update () {
        if(ScrewCheck)
        {
            // GetInt returns 0 for a missing key, so only keys set to 1 count. The first match
            // wins: with Screw2 and Screw3 both 1, only Screw[1] shows. If no key is 1, every
            // object keeps its current state.
            if (PlayerPrefs.GetInt("Screw1") == 1)
            {
                Screw[0].SetActive(true);
                Screw[1].SetActive(false);
                Screw[2].SetActive(false);
                Screw[3].SetActive(false);
                Screw[4].SetActive(false);
                Screw[5].SetActive(false);
            }

            else if (PlayerPrefs.GetInt("Screw2") == 1)
            {
                Screw[0].SetActive(false);
                Screw[1].SetActive(true);
                Screw[2].SetActive(false);
                Screw[3].SetActive(false);
                Screw[4].SetActive(false);
                Screw[5].SetActive(false);
            }

            else if (PlayerPrefs.GetInt("Screw3") == 1)
            {
                Screw[0].SetActive(false);
                Screw[1].SetActive(false);
                Screw[2].SetActive(true);
                Screw[3].SetActive(false);
                Screw[4].SetActive(false);
                Screw[5].SetActive(false);
            }

            else if (PlayerPrefs.GetInt("Screw4") == 1)
            {
                Screw[0].SetActive(false);
                Screw[1].SetActive(false);
                Screw[2].SetActive(false);
                Screw[3].SetActive(true);
                Screw[4].SetActive(false);
                Screw[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Screw5") == 1)
            {
                Screw[0].SetActive(false);
                Screw[1].SetActive(false);
                Screw[2].SetActive(false);
                Screw[3].SetActive(false);
                Screw[4].SetActive(true);
                Screw[5].SetActive(false);
            }

            else if (PlayerPrefs.GetInt("Screw6") == 1)
            {
                Screw[0].SetActive(false);
                Screw[1].SetActive(false);
                Screw[2].SetActive(false);
                Screw[3].SetActive(false);
                Screw[4].SetActive(false);
                Screw[5].SetActive(true);
            }

            Invoke("t1", 0.5f);
        }
	}
    void t1()
    {
        ScrewCheck = false;
    }
}
