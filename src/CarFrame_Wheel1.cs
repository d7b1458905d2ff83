/*
 * Shows one of six wheel objects, chosen by the saved PlayerPrefs keys "CFWheel1" to "CFWheel6".
 * The keys are checked in order, so the lowest-numbered key equal to 1 wins. Start raises the
 * static flag, and Update reapplies the choice every frame while the flag stays raised. Each of
 * those frames schedules t1 for one second later, and the first t1 to run clears the flag, so the
 * refresh lasts about one second after Start.
 */
using UnityEngine;
public class CarFrame_Wheel1 : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance of this class shares it. It is a separate field from the
    /// same-named flags in the other wheel classes.
    /// </summary>
    public static bool CF_1_Wheel1;
    /// <summary>
    /// Needs at least six entries, because every branch indexes 0 to 5.
    /// </summary>
    public GameObject[] Wheel;
    void Start()
    {
        CF_1_Wheel1 = true;
    }

    void Update()
    {
        if (CF_1_Wheel1 == true)
        {
            // If no key equals 1, no branch runs and every wheel keeps whatever active state it
            // already had.
            if (PlayerPrefs.GetInt("CFWheel1") == 1)
            {
                Wheel[0].SetActive(true);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CFWheel2") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(true);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CFWheel3") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(true);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CFWheel4") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(true);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CFWheel5") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(true);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CFWheel6") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(true);
            }

            // One call is queued per frame while the flag is up. The calls that run after the
            // first only clear the flag again.
            Invoke("t1", 1);
        }
    }

    void t1()
    {
        CF_1_Wheel1 = false;
    }
}
